/*
 * Component for downloading asset bundles: DownloadBundle takes a bundle name, a BundleType and an
 * Action that receives a ReturnPackage. It keeps loaded AssetBundle objects and finish callbacks
 * in two dictionaries keyed by string, plus a static instance field.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Bundle;

namespace ZalvoLio.Cupid.Bundle
{
    public class ZalvoLioBundle : MonoBehaviour
    {
        private const int mLastVersion = 0;
        private Dictionary<string, Action<ReturnPackage>> OnLoadFinish;
        private Dictionary<string, AssetBundle> mBundleList;
        private static ZalvoLioBundle m_instance;

        public void DownloadBundle(string bundleName, BundleType bundleType, Action<ReturnPackage> returnPackage)
        {
        }

        private void UnityEditorCode(string bundleName, BundleType bundleType)
        {
        }

        private void BundleUrlCallback(string serverInfo)
        {
        }
    }
}
