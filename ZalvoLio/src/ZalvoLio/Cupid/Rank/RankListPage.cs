/*
 * A Page subclass for the rank list, with only a constructor and a private method named awake.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid;

namespace ZalvoLio.Cupid.Rank
{
    public class RankListPage : Page
    {
        public RankListPage()
        {

        }

        private void awake()
        {

        }
    }
}
