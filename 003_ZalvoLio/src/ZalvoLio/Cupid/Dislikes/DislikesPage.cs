using UnityEngine;
using ZalvoLio.Layout;
using ZalvoLio.Layouting;
using ZalvoLio.Cupid;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Storage;
using ZalvoLio.Cupid.Common;
using UnityEngine.Profiling;
using Ionic.Zlib;
using ZalvoLio.Cupid.Util;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Common.Dialog;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Resources;
using ZalvoLio.Loading;

namespace ZalvoLio.Cupid.Dislikes
{
    /// <summary>
    /// Navigation page for the dislikes list.
    /// </summary>
    public class DislikesPage : Navigation.Page
    {
		// Use this for initialization
        public DislikesPage()
        {
        }
    }
}
