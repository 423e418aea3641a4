/*
 * Publish page where the user tags a picture: it shows the picture thumbnail, an input box, a
 * bottom bar and a tag view. LoadData reads the NearbyCard model to fill the thumbnail,
 * ClearContent empties the input and the tags together, and ConfirmToBack lets back navigation
 * proceed at once.
 */
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Nearby;
using System;
using ZalvoLio.Protocol.Venus;
using System.Collections.Generic;
using ZalvoLio.Venus.Component;

namespace ZalvoLio
{
	public class NearbyTagPage : Page
	{
		public AsyncImageView thumbTexture;
		public NearbyTagView tagView;
		NearbyTagSimpleEditor simpleEditorContainer;

		string savedContent;
		string imagePath;

        public NearbyPublishInput input;
        public NearbyPublishBottom bottom;

        List<PictureTag> tagList;

        [SerializeField]
        PageShiftTrigger m_gotoNearbyPage;

        [SerializeField]
        private UIWidget m_ContentWidget;

        float inputInitY;
        float picInitY;

        [SerializeField]
        private UILabel m_Description;

        void Start ()
        {
        }

		protected override void OnDataChanged ( object originalValue, object newValue, object tag )
		{
		}

		/// <summary>
		/// Calls onConfirmed immediately, so leaving the page never waits for a confirmation.
		/// </summary>
		public override void ConfirmToBack ( System.Action onConfirmed )
		{
			onConfirmed();
		}

		public void Next ()
		{	
		}

        /// <summary>
        /// Resets both halves of the draft: the input text first, then the tag view's list.
        /// </summary>
        private void ClearContent()
        {
            input.ClearText();
            tagView.SetTagList(null);
        }

        public void Submit()
        {	
		}

		void OnDestroy()
		{
		}

        private void TweenContentView( float toY )
        {
        }

		void OnTextBoxKeyboardShow(object sender, EventArgs eventArgs)
		{
		}
		void OnTextBoxKeyboardHide(object sender, EventArgs eventArgs)
		{
		}
        void SetIsKeyboardHide()
        {
        }

		public void SwitchEmotion()
		{
		}

        void AddTag(PictureTag tag)
        {
        }

        void LoadData()
        {
			// Facade.GetModel must return a NearbyCard for this id, or reading PicturePath throws;
			// the texture is loaded from the game cache by that path.
			NearbyCard nearbyCard = Facade.GetModel<NearbyCard>(ModelID.NearbyCard);
			Texture2D t = TmUftFramework.GameCacheManager.LoadTexture(nearbyCard.PicturePath);
			thumbTexture.SetData (t);
        }

		void CreatePictureTag(string text)
		{

        }

		void HideWholePanel(string text)
		{
		}

		void ReturnToFillMask()
		{
		}

		void ShowSimpleEditorWithoutText(bool yes)
		{
			// yes 那么直接提交，不显示任何面板
			if (yes) 
			{
                Submit();
			}
		}

		void InviteFriends()
		{
		}


        void LateUpdate()
        {

        }
	}
}
