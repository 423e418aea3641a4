/*
 * Portrait view for a nearby author, wired in the Inspector to the photo, name and age labels, sex
 * and location icons, distance label and a portrait button; it also holds an AuthorInfo, a
 * NearbyArticle and a fromPage string.
 */
using System;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// Nearby Portrait Model
    /// </summary>
    public class NearbyPortrait : MonoBehaviour
    {
        /// <summary>
        /// The Unix epoch as a DateTime of unspecified kind; being public, static and not readonly,
        /// it can be reassigned for every instance.
        /// </summary>
        public static DateTime STANDARD_TIME = new DateTime(1970, 1, 1); 

        public AsyncImageView userPhoto;
        public UILabel usernameLabel;
        public UISprite sexIcon;
        public UISprite locationIcon;
        public UILabel ageLabel;
        public UILabel locationDistanceLabel;
        public ButtonBehaviour portraitButton;
        AuthorInfo author;
        NearbyArticle article;
        public string fromPage;

        public AuthorInfo Author
        {
            set
            {
            }
        }

        public void SetNearbyCard(AuthorInfo author, NearbyArticle article)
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
