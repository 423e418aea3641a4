/*
 * Grid cell for one tag picture. The data setter stores the ArticlePicture and hands it to
 * SetTagImage, and OnSuccess and OnFailed take the texture load result.
 */
using UnityEngine;
using ZalvoLio.DataPresentation;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyTagImgItem : MonoBehaviour {

        public AsyncImageView Image;
        ArticlePicture m_data;

        /// <summary>
        /// Setting data also starts loading the image.
        /// </summary>
        public ArticlePicture data
        {
            set
            {
                m_data = value;
                SetTagImage(value);
            }
        }

        void SetTagImage(ArticlePicture value)
        {
        }
        void SetArticleImage(string url)
        {
        }


        public void OnSuccess(Texture2D texture2D, string url)
        {
        }
        public void OnFailed()
        {
        }
    }
}
