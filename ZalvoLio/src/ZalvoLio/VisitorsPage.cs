/*
 * Visitors page with serialized labels for total and today's visit counts; Resume only calls the
 * base page's Resume.
 */
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using UnityEngine;

namespace ZalvoLio {
    namespace Venus {
        /// <summary>
        /// <para>访客列表页</para>
        /// <para>159798. 访客页</para>
        /// </summary>
        public class VisitorsPage : Page {
            [SerializeField]
            UILabel m_totalVisitsLabel;
            [SerializeField]
            UILabel m_todayVisitsLabel;

            public override void Resume() {
                base.Resume();
            }
        }
    }
}
