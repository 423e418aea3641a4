/*
 * Shares the article shown on this component: a click on shareButton closes the top page, copies
 * the article id, author id and photo URL into WeixiMomentsHelper.shareData, then starts the
 * share.
 */
using ZalvoLio;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Helper;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;
using UnityEngine;

public class NearbyShare : MonoBehaviour {
    public ButtonBehaviour shareButton;
	public NearbyShareData data;
	public AsyncImageView photo;
	private static string title = null;
	private static string descrition = null;
	private static string prefix = null;

	void Start () {
		shareButton.EventComponent.SetEventDelegate(this,"OnClick", OnShareButtonClick);
	}

    void OnShareButtonClick(object obj)
    {
		ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftOutTopPage ();
		// All three fields are set before Share runs, which reads them from the shared static;
		// data and photo must be assigned in the Inspector or these lines throw.
		WeixiMomentsHelper.shareData.articleId = data.articleId;
		WeixiMomentsHelper.shareData.authorId = data.authorInnerId;
		WeixiMomentsHelper.shareData.imageUrl = photo.Url;
		WeixiMomentsHelper.Share<NearbyShareData>();
    }
}
