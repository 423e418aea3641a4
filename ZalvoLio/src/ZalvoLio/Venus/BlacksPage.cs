/*
 * A page for the blocked list that fires its refresh trigger on the first Resume; later resumes do
 * nothing.
 */
using System;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using UnityEngine;

namespace ZalvoLio.Venus
{

    public class BlacksPage : Page
    {
        [SerializeField]
        private RefreshTrigger m_refreshTrigger;

        /// <summary>
        /// Kept out of Unity's serialization, so each instance starts with false.
        /// </summary>
        [NonSerialized]
        private bool m_firstResume;

        public BlacksPage()
        {
        }

        public override void Resume()
        {
            // The list is loaded when the page first comes up.
            if (!m_firstResume)
            {
                m_firstResume = true;
                m_refreshTrigger.TriggerRefresh();
            }
        }
    }
}
