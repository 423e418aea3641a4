using UnityEngine;
using System.Timers;
using ZalvoLio.Cupid.Message;
using ZalvoLio.Cupid.Common;
using ZalvoLio.DataPresentation;
using ZalvoLio.HHSFFramework;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Navigation;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;


/// <summary>
/// List item for one tag suggestion, showing the tag name and its count.
/// </summary>
public class SearchCard : ListItemView
{
	// Use this for initialization

    public UILabel tagNameLabel;
    public UILabel countLabel;
    public ButtonBehaviour resultButton;
    public object tagData; //为了暂时解决ListViewModel.GetItem() 接口返回的只是orignalData的问题

	void Start ()
	{
	}

    private ResultItem resultItem;
	
    /// <summary>
    /// dataContext is expected to be a ResultItem. The count is wrapped in full-width parentheses.
    /// </summary>
    protected internal override void SyncWithDataContext(object dataContext)
    {
        resultItem = dataContext as ResultItem;
        tagNameLabel.text = resultItem.tagName;
        countLabel.text = "（" + resultItem.num.ToString() + "）";

        resultButton.onClick = OnCardClick;
        resultButton.tag = resultItem;
    }

    /// <summary>
    /// Makes this tag the only current search tag, reports the click as SmartBox, then opens the
    /// result page.
    /// </summary>
    public void OnCardClick(object obj)
    {
        VenusDataManager.instance.currentSearchCardTags.Clear();
        VenusDataManager.instance.currentSearchCardTags.Add(resultItem.tagName);

        VenusDataManager.instance.ClickButton(RequestClickType.SmartBox, resultItem.tagName);
        NavigationService.instance.navigator.GoToPage(PageType.SearchCardResultPage);
    }
}
