/*
 * A navigation page class for the dislikes screen, deriving from Navigation.Page and declaring
 * only a public parameterless constructor.
 */
using UnityEngine;
using ZalvoLio.Layout;
using ZalvoLio.Layouting;
using ZalvoLio.Cupid;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Cupid.Dislikes
{
    public class DislikesPage : Navigation.Page
    {
		// Use this for initialization
        public DislikesPage()
        {
        }
    }
}
