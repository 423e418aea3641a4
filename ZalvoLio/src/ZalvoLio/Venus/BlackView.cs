/*
 * Shows one blocked user and can unblock them. SyncWithDataContext takes a FriendInfo, decodes its
 * nickname bytes as UTF-8 and loads the avatar by inner_id. Remove sends a RemoveBlackListReq for
 * the same record and, only on success, deletes it from the owning list view's model.
 */
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using UnityEngine;
using System.Collections;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Network.Request;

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
            FriendInfo black = (FriendInfo)data;
            // nick_name arrives as raw bytes, so it is decoded here; invalid UTF-8 sequences
            // become replacement characters.
            m_nameLabel.text = System.Text.Encoding.UTF8.GetString(black.nick_name);
            m_portrait.loadAvatar(black.inner_id);
        }

        /// <summary>
        /// Takes the person off the blocked list on the server, then out of the list.
        /// </summary>
        public void Remove()
        {
            FriendInfo black = (FriendInfo)dataContext;
            RemoveBlackListReq req = new RemoveBlackListReq();
            req.friend_id = black.inner_id;
            var request = new TMRequest<RemoveBlackListReq, RemoveBlackListRsp>();
            request.ResultCallback = (result, success) =>
            {
                if (success)
                {
                    ListViewModel model = listView.dataContext;
                    // The index is looked up when the reply arrives, not when Remove was called,
                    // since the rows may have changed in the meantime.
                    model.Remove(((IList)model.data).IndexOf(black));
                }
            };
            request.DoRequest(req);
        }
    }
}
