/*
 * Carries a bundle result to a caller: its type, asset and key.
 */
using UnityEngine;
namespace ZalvoLio.Cupid.Bundle
{
    public class ReturnPackage
    {
        public BundleType bundleType;
        public object bundleAsset;
        public string bundleKey;

        public ReturnPackage(string keyValue)
        {
        }
    }
}
