/*
 * SlideData carries a page index, tag name and image name for one slide; NearbySlideItem is the
 * grid cell that shows it through an image view and a tag label.
 */
using UnityEngine;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Utilities;

namespace ZalvoLio.Venus.Nearby
{
    public class SlideData
    {
        public int pageIndex;
        public string tagName;
        public string imageName;
    }

    public class NearbySlideItem : MonoBehaviour {

        [SerializeField]
        AsyncImageView ImageView = null;

        [SerializeField]
        UILabel ImageTagLabel = null;

        readonly string HttpHeader = "http://images.example:8080";
        string mTagName = null;
        int mPageIndex;   

        public void SetImage(SlideData data)
        {
        }

        void OnClick()
        {
        }
    }

}
