/*
 * Renders one nearby person in a list cell and moves its check box for accost mode. The list
 * passes each item's AroundCardData through SyncWithDataContext to SetData, which stores it and
 * calls Render to fill the avatar, profile link, nickname, age, gender icon and distance. Accost
 * mode is the static IsAccosting flag, shared by all cards. OnAccostStateChange sets it and asks
 * an AroundCardFlowLayout to lay out, passing a callback that repositions the check box.
 * NotifyActiveChange only repositions the check box.
 */
using ZalvoLio.Cupid.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.UI;
using ZalvoLio.Cupid;
using UnityEngine;
using ZalvoLio.Layouting;
using System;

namespace ZalvoLio.Cupid
{
    public class AroundCard : ListItemView
    {
        public AvatarImageView avatar;
        public UISprite checkBox;
        public HyperLink link;
        public ButtonBehaviour button;
        public UILabel nameLabel;
        public UISprite sexSprite;
        public UILabel ageLabel;
        public UILabel distanceLabel;
        public UILabel vipLabel;
        public UISprite vipSprite;
        public UILabel tagLabel1;
        public UISprite tagSprite1;
        public UILabel tagLabel2;
        public UISprite tagSprite2;
        public UIButtonColor buttonColor;

        /// <summary>
        /// Render reads allUserInfo and personInfo from this without null checks, so SetData must
        /// run before any render.
        /// </summary>
        private AroundCardData aroundCardData;
        /// <summary>
        /// Written by OnAccostStateChange here and in AroundListView; read by RenderCheckBox and by
        /// the button handler.
        /// </summary>
        public static bool IsAccosting = false;

        private AroundCardShell shell;

        public static float AnimationDuration = 0.4f;

        #region 渲染方法

        public void SetData(AroundCardData data)
        {
            this.aroundCardData = data;
            Render();
        }

        private void Render()
        {
            var userInfo = aroundCardData.allUserInfo;
            var personInfo = aroundCardData.personInfo;

            avatar.SetAsyncImage(userInfo.base_user_info.head_url);
            RenderCheckBox();

            // The person's inner_id goes into the query with a fixed origin, e.g. inner_id 42
            // gives user-info?innerId=42&origin=natePlaza.
            this.link.href = "user-info?innerId=" + userInfo.inner_id + "&origin=natePlaza";

            nameLabel.text = userInfo.base_user_info.nick;

            ageLabel.text = StringUtils.getBirthAge(userInfo.base_user_info.birthday);
            // Only an exact match with Gender.Male shows the male icon; every other value, unknown
            // ones included, shows female.
            if (userInfo.base_user_info.sex == (int)ZalvoLio.Venus.Data.Gender.Male)
            {
                sexSprite.spriteName = "male";
            }
            else
            {
                sexSprite.spriteName = "female";
            }

            double distance = personInfo.distance;
            // Hides distances beyond 100000 either way and small negatives down to -0.055; other
            // negatives still show.
            if (distance > 100000 || distance < -100000 || (distance >= -0.055 && distance < 0))
            {
                distanceLabel.gameObject.SetActive(false);
            }
            else
            {
                distanceLabel.gameObject.SetActive(true); 
                // Under 1 km shows metres, e.g. 0.2346 becomes 235m; otherwise one decimal, e.g.
                // 3.25 becomes 3.3km.
                if (distance > 0 && distance < 1)
                {
                    distance = distance * 1000;
                    // AwayFromZero so halves round up, e.g. 234.5 gives 235 rather than banker's
                    // 234.
                    distance = System.Math.Round(distance, 0, System.MidpointRounding.AwayFromZero);
                    distanceLabel.text = String.Format("{0}m", distance);
                }
                else 
                {
                    distance = System.Math.Round(distance, 1, System.MidpointRounding.AwayFromZero);
                    distanceLabel.text = String.Format("{0}km", distance);
                }
            }
        }
        #endregion

        public void NotifyActiveChange()
        {
            RenderCheckBox();
        }

        private static int checkBoxWidth;
        private void RenderCheckBox()
        {
            // Width is fixed at 150 on first use and shared by every card.
            if (checkBoxWidth == 0)
            {
                checkBoxWidth = 150;
            }
            // In accost mode each card shifts its check box left by the check box width; otherwise
            // it sits at the origin.
            checkBox.transform.localPosition = IsAccosting ? new Vector3(-checkBoxWidth, 0) : new Vector3(0, 0);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the list binds any other non-null object type to
        /// this card.
        /// </summary>
        protected internal override void SyncWithDataContext(object dataContext)
        {
            this.SetData((AroundCardData)dataContext);
        }

        public void OnAccostStateChange(bool enterAccosting)
        {
            // The flag is static, so one change switches the mode of every card at once.
            AroundCard.IsAccosting = enterAccosting;
            // AddMissingComponent reuses a layout already on this object, so repeated mode changes
            // do not add more layouts.
            var layout = NGUITools.AddMissingComponent<AroundCardFlowLayout>(gameObject);

            layout.Layout(true, (flowLayout) =>
            {
                RenderCheckBox();
            });

        }

        private void Awake()
        {
            base.Awake();

            // Replaces whatever buttonColor held with the UIButtonColor on this object, or null if
            // there is none.
            this.buttonColor = GetComponent<UIButtonColor>();

            button.replied += (obj) =>
            {
                if (AroundCard.IsAccosting)
                {
                }
            };
        }
    }
}
