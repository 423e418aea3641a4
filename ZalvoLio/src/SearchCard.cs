/*
 * A list row for one tag search result. SyncWithDataContext reads a ResultItem, shows its UTF-8
 * words with the count in full-width brackets, and points the row's button at OnCardClick. A click
 * makes that tag the only entry of the shared current search tags, reports a SmartBox click, and
 * opens the search-result page with those tags.
 */
using UnityEngine;
using System.Text;
using System.Timers;
using ZalvoLio.Cupid.Common;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Navigation;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.HHSFFramework;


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
	
    protected internal override void SyncWithDataContext(object dataContext)
    {
        // The data context is read as a ResultItem and kept so the click handler can use the same
        // words.
        resultItem = dataContext as ResultItem;
        tagNameLabel.text = Encoding.UTF8.GetString(resultItem.words);
        countLabel.text = "（" + resultItem.num.ToString() + "）";

        resultButton.onClick = OnCardClick;
        resultButton.tags = resultItem;
    }

    public void OnCardClick(object obj)
    {
        VenusDataManager.instance.currentSearchCardTags.Clear();
        VenusDataManager.instance.currentSearchCardTags.Add(Encoding.UTF8.GetString(resultItem.words));

        VenusDataManager.instance.ClickButton(RequestClickType.SmartBox, Encoding.UTF8.GetString(resultItem.words));
        Navigator.top.Goto("Pages/SearchCardResultPage", VenusDataManager.instance.currentSearchCardTags);
    }
}
