using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Navigation;

namespace ZalvoLio.Venus.Component
{
    /// <summary>
    /// The Cupid screens' page calls over the app's Navigator (Navigator.top): a page is found by
    /// its id among the navigator's pages, and shifting one in with resume tells the Controllers
    /// on it OnResume with the data.
    /// </summary>
    public class PageManager
    {
        public void ShiftInPage(EPageID pageId, Hashtable data = null)
        {
            ShiftInPage(pageId, true, data);
        }

        /// <summary>
        /// A page that is not shown yet is gone to (from history, else loaded from Resources
        /// "Pages/" + pageId); the page already shown stays.
        /// </summary>
        public void ShiftInPage(EPageID pageId, bool resume, Hashtable data)
        {
            Page page = GetPageByName(pageId.ToString());
            if (page == null || !page.gameObject.activeInHierarchy)
            {
                Navigator.top.Goto("Pages/" + pageId, data);
                page = GetPageByName(pageId.ToString());
            }
            if (resume)
            {
                foreach (Controller controller in page.GetComponentsInChildren<Controller>())
                    controller.OnResume(data);
            }
        }

        public void BackPage()
        {
            Navigator.top.Back();
        }

        public void ShiftOutTopPage()
        {
            Navigator.top.Back();
        }

        /// <summary>The navigator's page of this id, the one shown first; null when it has none.</summary>
        public Page GetPageByName(string name)
        {
            Page found = null;
            foreach (Page page in Navigator.top.GetComponentsInChildren<Page>(true))
            {
                if (page.id == name && (found == null || page.gameObject.activeInHierarchy))
                    found = page;
            }
            return found;
        }

        /// <summary>Drops the history above the visit of this page, so Back returns to it.</summary>
        public void ClearHistory(Page page)
        {
            Stack<Visit> visits = Navigator.top.backVisits;
            List<Visit> kept = new List<Visit>(visits);
            int index = kept.FindIndex(visit => visit.pagePrefab == page);
            if (index < 0)
                return;
            visits.Clear();
            for (int i = kept.Count - 1; i >= index; i--)
                visits.Push(kept[i]);
        }
    }
}
