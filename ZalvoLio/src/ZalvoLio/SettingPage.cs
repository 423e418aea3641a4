/*
 * Settings page that lowers its panel by 100 depth levels while paused and raises it again on
 * resume. It also opens the store page for rating the app on Android or iPhone; other platforms do
 * nothing.
 */
using UnityEngine;
using ZalvoLio;
using ZalvoLio.Venus;
using ZalvoLio.UnityNetwork;


namespace ZalvoLio {
	namespace Venus {
		public class SettingPage : Navigation.Page {
            /// <summary>
            /// Pause and Resume must come in pairs, or the panel depth drifts by 100 each time.
            /// </summary>
            public override void Pause()
            {
                UIPanel panel = cachedWidget.panel;
                panel.depth -= 100;
                panel.Refresh();
                base.Pause();
            }

            public override void Resume()
            {
                UIPanel panel = cachedWidget.panel;
                panel.depth += 100;
                panel.Refresh();
                base.Resume();
            }

            public void CommentTheApp() {
                if ("Android".EqualsIgnoreCase(Application.platform.ToString())) {
                    Application.OpenURL("market://details?id=YOUR_APP_PACKAGE_ID");
                }
                else if ("IPhonePlayer".EqualsIgnoreCase(Application.platform.ToString())) {
                    // On iPhone, the App Store link is built from the active server's name, used
                    // as the country.
                    string country = ServerInfo.activeServer.name;
                    Application.OpenURL(ZalvoLio.Cupid.Common.AppStoreUtils.Appstore(country));
                }
            }
        }
    }
}
