/*
 * Shows one received present on a card. Assigning data stores the item and renders it at once: the
 * image URL and name come from UTF-8 bytes, and the card also shows the received count and a limit
 * line.
 */
using System.Text;
using UnityEngine;
using ZalvoLio;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.HHSFFramework;


public class ProfilePresentCard : MonoBehaviour {

    public UIWidget content;
    public AsyncImageView imageView;
    public UISprite limitedIcon;
    public UILabel nameLabel;
    public UILabel amountLabel;
    public UILabel limitLabel;

    void Start () {

    }

    private PresentReceivedItem mData;
    public PresentReceivedItem data {
        set {
            mData = value;
            Render();
        }
    }

    private void Render() {
        imageView.Url = Encoding.UTF8.GetString(mData.info.pic_url);
        imageView.mode = AsyncImageView.Mode.ScaleToFill;

        // The limited icon is shown only when total_num is above zero.
        limitedIcon.enabled = (mData.info.total_num > 0);

        nameLabel.text = Encoding.UTF8.GetString(mData.info.name);

        amountLabel.text = mData.num.ToString();

        string limitFormat = NetWork.instance.GetLanguageContent(PresentManager.LandIndexLimitPresent);
        // The localized format receives the number already given out (total_num minus rest_num)
        // and the total. For example, a total of 100 with 40 left gives 60 and 100.
        limitLabel.text = string.Format(limitFormat, mData.info.total_num - mData.info.rest_num, mData.info.total_num);

    }


}
