/*
 * A Page holding a list view and a tag row template; Awake and ShiftIn defer to the Page base,
 * while Resume replaces the base behavior without calling it.
 */
using UnityEngine;
using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Navigation;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyTagConvergePage : Page
    {

        public ListView ListView;

        public GameObject TagRowItemShell;

        protected override void Awake()
        {
            base.Awake();
        }

        public override void  ShiftIn()
        {
            base.ShiftIn();
        }

        public override void Resume()
        {

        }
    }
}
