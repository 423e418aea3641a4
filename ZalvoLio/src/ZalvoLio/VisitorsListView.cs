/*
 * Row and list types for visitors. VisitorView keeps inspector-assigned references to a hyperlink,
 * an avatar image, labels for name, age, distance and time, and a gender StateManager.
 * VisitorsListView is a ListView with no members of its own.
 */
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.StateManagement;
using UnityEngine;

namespace ZalvoLio {
    namespace Venus {
        public class VisitorView : ListItemView {
            [SerializeField]
            HyperLink m_hyperLink;
            [SerializeField]
            AvatarImageView m_portrait;
            [SerializeField]
            UILabel m_nameLabel;
            [SerializeField]
            UILabel m_ageLabel;
            [SerializeField]
            UILabel m_distanceLabel;
            [SerializeField]
            UILabel m_timeLabel;
            [SerializeField]
            StateManager m_genderStateManager;

            protected internal override void SyncWithDataContext(object data) {
                
            }
        }

        public class VisitorsListView : ListView {

        }
    }
}
