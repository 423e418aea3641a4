/*
 * Controller for a list page whose OnShiftIn tells the first shift-in apart from later ones.
 */
using System.Collections;
using UnityEngine;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyHotController : Controller
    {
        public ListView listView;
        /// <summary>
        /// Set on the first OnShiftIn and not cleared afterwards in this class.
        /// </summary>
        private bool oneShoted = false;

        public override void OnShiftIn(Hashtable data)
        {
            if (!oneShoted)
            {
                oneShoted = true;
            }
        }
    }
}
