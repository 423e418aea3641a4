/*
 * Page for the nearby section. It overrides Page's lifecycle and data-change hooks and keeps an
 * enter count in mEnterTimes.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Nearby
{
    //社区控制器，控制点击社区按钮时候的动作
    public class NearbyPage : Page
    {
        /// <summary>
        /// The key name that goes with the enter count kept in mEnterTimes.
        /// </summary>
        private const string NEARBY_ENTERTIME_KEY = "NearbyEnterTimes";
        private int mEnterTimes;

        protected override void OnDataChanged(object originalValue, object newValue, object tag = null)
        {
        }

        public override void ShiftIn()
        {

        }

        public override void ShiftOut()
        {

        }

        private void InitEnterTimes()
        {
        }

        public override void Resume()
        {
        }

        protected override void Awake()
        {
        }
    }
}
