using System;
using ZalvoLio.DataPersistence;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Event;
using ZalvoLio.DataPresentation;
using ZalvoLio.EventSystem;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Helper;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Request;
using ZalvoLio.Venus.Request.Response;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// Nearby Portrait Model
    /// </summary>
    public class NearbyPortrait : MonoBehaviour
    {
        /// <summary>
        /// Unix epoch, the base for timestamp conversion.
        /// </summary>
        public static DateTime STANDARD_TIME = new DateTime(1970, 1, 1); 

        public AsyncImageView userPhoto;
        public UILabel usernameLabel;
        public UISprite sexIcon;
        public UISprite locationIcon;
        public UILabel ageLabel;
        public UILabel locationDistanceLabel;
        public ButtonBehaviour portraitButton;
        /// <summary>
        /// Author and article are held so the portrait can redraw when author data changes.
        /// </summary>
        NearbyAuthor author;
        NearbyArticle article;
        public string fromPage;

        public NearbyAuthor Author
        {
            set
            {
            }
        }

        public void SetNearbyCard(NearbyAuthor author, NearbyArticle article)
        {
        }

        public void Reset()
        {
        }

        public void resetViewByAuthor()
        {
        }

        public void OnAuthorDataChange(object obj, EventArgs eventArgs)
        {
        }


        // Use this for initialization
        void Start()
        {
        }

        void OnPortraitButtonClicked(object obj)
        {
        }

        public void OnStart()
        {
        }

        public void OnEnd()
        {
        }

        void OnDestroy()
        {
        }
    }
}
