/*
 * Shows a user's avatar by inner id. A head texture already cached under "head_" plus the id is
 * applied at once. Otherwise a shared default image is shown while UserManager fetches the user,
 * and the head url in the reply is loaded through the base image view. The default image is copied
 * into a static field from the first view that needs it, and every view reuses it after that.
 */
using System;
using ZalvoLio;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using UnityEngine;

namespace ZalvoLio
{

	public class AvatarImageView : AsyncImageView
	{
	    public ulong m_InnerID;
        private UISprite guanV;
        private static Texture s_defaultImage;

		public AvatarImageView ()
		{
		}

		protected override void Awake()
		{
			base.Awake ();
		}

    public void loadAvatar(ulong innerId) {
			// A repeat call with the same id does nothing.
			if (this.m_InnerID != innerId) {
                this.cacheKey = "head_" + innerId;
                if (ResourceCache.Instance.Contains(this.cacheKey) == false) {
                    this.SetAsyncImage("default_avatar");
                    UserManager.instance.GetUserInfo(innerId, QueryForAllInfoWithUIDCallback);
                }else{
                    this.SetTexture(this.cacheKey);
                }
				// The id is recorded only after the request is made. Since the field starts at 0,
				// a first call with innerId 0 does nothing.
				this.m_InnerID = innerId;
			}
		}

		public override void SetAsyncImage(string imageUrl)
		{
			// "default_avatar" is a marker, not a url, and it never reaches the base loader.
			if (imageUrl == "default_avatar") {
                if (s_defaultImage == null) {
					s_defaultImage = this.asyncOptions.defaultImage;
                }
                this.ApplyAsyncImage(s_defaultImage);
			} else {
                base.SetAsyncImage (imageUrl);
			}

		}

		private void RepositionGuanV (ulong innerId)
		{
            if (guanV == null) {
				guanV = transform.FindChild ("guanVIcon").GetComponent<UISprite> ();
            }
			guanV.gameObject.SetActiveState (false);
			UserManager.instance.GetUserInfo (innerId, delegate(AllUserInfo userInfo, int errorCode) {
				this.QueryForAllInfoWithUIDCallback (userInfo);
			});
		}

		private void QueryForAllInfoWithUIDCallback (AllUserInfo userInfo, int errorCode = 0)
		{
			// Unity's overloaded equality makes a destroyed view compare equal to null, so a reply
			// that arrives after the view is gone is dropped here.
			if (this == null) return;
			// The user's head picture takes the default's place once it loads.
			if (userInfo != null) this.SetAsyncImage (userInfo.base_user_info.head_url);
			if (guanV == null) return;
			guanV.gameObject.SetActiveState (false);
			// The guanV badge shows only when the user has rights of an official account.
			if (userInfo.user_right > 0) {
				guanV.gameObject.SetActiveState (true);
			}
		}
	}
}
