/*
 * A banner that scales its ad texture to the screen width once a texture is set, and links to the
 * lottery page or to an href. When either button is pressed it collapses its own height and then
 * destroys itself. The registered close callbacks run as soon as the collapse starts, before the
 * banner is gone.
 */
using System;
using Holoville.HOTween;

namespace ZalvoLio.Cupid
{
    using ZalvoLio.Navigation;
    using ZalvoLio.Venus;
    using ZalvoLio.Venus.Manager;
    using UnityEngine;

    public class AdBanner : MonoBehaviour
    {
        public ButtonBehaviour mainButton;
        public ButtonBehaviour closeButton;
        public HyperLink hyperLink;
        public UITexture adTexture;
        public Page lotteryPage;

        private Action OnCloseCallback;
        
        public static string ToLotteryPage = "lottery-page";
        
        public void SetOnCloseCallback(Action action)
        {
            // Adds to the existing callback rather than replacing it, so every action registered
            // here runs on close.
            OnCloseCallback += action;
        }

        private void Awake()
        {
            this.mainButton.replied += CloseAdBanner;
            this.closeButton.replied += CloseAdBanner;
        }
        
        private void Update()
        {
            if (this.adTexture == null || this.adTexture.mainTexture == null)
            {
                return;
            }
            // Width is fitted to the screen and the aspect ratio is kept. Example: a 640x200
            // texture on a 1080-wide screen gives scale 1.6875 and height 337, since 337.5 is
            // truncated by the int cast.
            float scale = Screen.width * 1f / this.adTexture.mainTexture.width;
            int height = (int)(this.adTexture.mainTexture.height * scale);

            this.adTexture.width = Screen.width;
            this.adTexture.height = height;

            this.adTexture.GetComponent<UIWidget>().enabled = true;
            // Disabling the component stops Update, so the sizing runs once, on the first frame a
            // texture is present.
            this.enabled = false;
        }
        
        public void SetTexture(Texture2D texture)
        {
            if (this.adTexture == null)
            {
                return;
            }
            this.adTexture.mainTexture = texture;
        }
        
        public void SetHyperLinkHref(string type)
        {
            if (this.hyperLink == null)
            {
                return;
            }
            // The lottery key is routed by page name, with lotteryPage as the source; any other
            // value is used as a plain href.
            if (type == ToLotteryPage)
            {
                this.hyperLink.pageName = ToLotteryPage;
                this.hyperLink.from = lotteryPage;
            }
            else
            {
                this.hyperLink.href = type;
            }
            
        }
        
        private void CloseAdBanner(object obj)
        {
            // The starting height comes from the texture, but the shrink is applied to the
            // banner's own widget. Example: with 300 and a factor of 0.5 the widget is 150 high.
            int oriHeight = this.adTexture.height;
            UIWidget widget = this.gameObject.GetComponent<UIWidget>();
            HOTween.To(0f, 1f, 0.3f, new TweenDelegate.TweenFunc(delegate(float factor, bool isFinish)
            {
                if (isFinish)
                {
                    Destroy(this.gameObject);
                }
                else
                {
                    widget.height = (int)(oriHeight * (1 - factor));
                }
                
            })).SetLoops(1);
            
            // Called right after the tween is started, so callbacks run while the banner is still
            // in the scene.
            if (OnCloseCallback != null)
            {
                OnCloseCallback();
            }
            
        }
        
        
    }
}
