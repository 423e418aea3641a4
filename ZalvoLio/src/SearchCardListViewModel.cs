/*
 * The model behind the tag search list. Empty text clears the list at once; any other text sends a
 * smart-box request and fills the list from the reply. keyWords holds the latest text. A reply is
 * used only if that text is unchanged and the reply belongs to the request made for it. Tips
 * appear for empty input and for no results, and are hidden when results arrive.
 */
using UnityEngine;
using System.Text;
using ZalvoLio;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.HHSFFramework;

public class SearchCardListViewModel:ListViewModel
{
	public UnityEngine.GameObject tipsContainer;
    public UILabel tipslabel;
	
    string keyWords;
	public SearchCardListViewModel ()
	{
	}

    /// <summary>
    /// Empty input clears the list, shows the input-tags tip and ends loading at once, without sending a request;
    /// a reply for the text before is then dropped.
    /// </summary>
    public void OnKeyWordsChange(string orignalText, string newText)
    {
        if (string.IsNullOrEmpty(newText))
        {
            keyWords = newText;
            this.items = null;
            tipslabel.text = NetWork.instance.GetLanguageContent(NavigationManager.LandIndexInputTags);
            
            ZalvoLio.Extensions.CheckAndSetActive(tipsContainer, true);
            this.state = DataState.Loaded; //完成 Loading装状态
            return;
        }

        keyWords = newText;

        // The callback captures this local so it can tell whether a reply belongs to the latest
        // request.
        TMRequest<GetTagSmartboxReq, GetTagSmartboxRsp> request = null;
        request = new TMRequest<GetTagSmartboxReq, GetTagSmartboxRsp>();
        request.ResultCallback = delegate (ITMRequest resultRequest, bool success) 
        {
            if ((keyWords != newText) || resultRequest != request)//数据is old, 停止刷新
            { 
                return;
            }
            // Old items are cleared before either outcome. On a failed request the list stays
            // empty, the tip is left as it was, and the state still ends as Loaded.
            this.items = null;
            if (success)
            {
                GetTagSmartboxRsp response = resultRequest.response as GetTagSmartboxRsp;
                if (response.resultlist.Count > 0)
                {
                    // Each result is an item of its own (a SearchCard row).
                    this.BatchAppend(response.resultlist);
                    ZalvoLio.Extensions.CheckAndSetActive(tipsContainer, false);
                }
                else
                { 
                    tipslabel.text = NetWork.instance.GetLanguageContent(NavigationManager.LandIndexNoTags); 
                    ZalvoLio.Extensions.CheckAndSetActive(tipsContainer, true);
                }
            }
            this.state = DataState.Loaded; //完成 Loading装状态
        };

        // The state is set to Loading before sending, so the view shows loading until the callback
        // sets Loaded.
        this.state = DataState.Loading;
        request.DoRequest(new GetTagSmartboxReq { input_tag = Encoding.UTF8.GetBytes(keyWords) });
    }

    /// <summary>
    /// No request is made here; after the base load the state just returns to Initial.
    /// </summary>
    public override void Load(DataStorage from)
    {
        base.Load(from);

        this.state = DataState.Initial;
    }

    /// <summary>
    /// Only resets the state to Initial; the current items are kept.
    /// </summary>
    public void Refresh()
    {
        state = DataState.Initial;
    }

}
