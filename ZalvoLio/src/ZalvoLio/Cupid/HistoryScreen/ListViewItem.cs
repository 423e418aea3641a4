/*
 * Row component for one HistoryPerson with photo, name, age, location, height, love and
 * description widgets, a default photo texture, operation and waiting sprites and two button
 * areas. It implements IChangeFriendStatusResult, so a friend status change can report back
 * through OnChangeSuccess, with an exceedLimit flag, or through OnChangeFailed.
 */
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using UnityEngine;

namespace ZalvoLio.Cupid.HistoryScreen
{
	public class ListViewItem : MonoBehaviour, IChangeFriendStatusResult
	{
        public UIAutoLoadSquareTexture photoTexture;
        public UILabel nameLabel;
        public UILabel ageLabel;
        public UILabel locationLabel;
        public UILabel heightLabel;
        public UILabel loveLabel;
        public UILabel descriptionLabel;
        public UISprite operationSprite;
        public UISprite waitingSprite;
        public UILabel operationName;
        public ButtonBehaviour friendDetailArea;
        public ButtonBehaviour friendOperationArea;
        public Texture2D defaultPhoto;

        private GameObject invindateDialog;
        private HistoryPerson retryHistoryPerson;
        private HistoryPerson vindicateHistoryPerson;
        public GameObject vipMarkMidContainer;

        /// <summary>
        /// Public, so the row's person can be read or replaced directly; the data property only has
        /// a setter.
        /// </summary>
        public HistoryPerson m_data;

		/// <summary>
		/// 初始化界面显示内容。
		/// </summary>
		/// <value>The data.</value>
		public HistoryPerson data
		{
			set
			{
			}
		}

		public void updateVipLevel(int level)
		{
		}

        void Start()
        {
        }

        void OnFriendOperationAreaClcik(object obj)
        {
        }

        void OnFriendDetailAreaClick(object obj)
        {
        }

        void ShowInvindateDialog()
        {
        }

		public void OnChangeSuccess (bool exceedLimit)
		{

		}

        void NotifyFriendTypeChanged()
        {
        }

		public void OnChangeFailed (ZalvoLio.UnityNetwork.MsgInfo msg)
		{
		}

        /// <summary>
        /// Unity calls Update once per frame while the component is enabled.
        /// </summary>
        void Update()
        {
        }

        void UpdateOperationSprite()
        {
        }
	}
}
