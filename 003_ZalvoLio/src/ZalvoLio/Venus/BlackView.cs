using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using UnityEngine;

namespace ZalvoLio.Venus
{
    /// <summary>
    /// One row of the blocked-user list, showing avatar and name.
    /// </summary>
    public class BlackView : ListItemView
    {
        [SerializeField]
        private HyperLink m_hyperLink;

        [SerializeField]
        private AvatarImageView m_portrait;

        [SerializeField]
        private UILabel m_nameLabel;

        public BlackView()
        {
        }

        protected internal override void SyncWithDataContext(object data)
        {
        }

        public void Remove()
        {
        }
    }
}
