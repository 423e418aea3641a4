/*
 * Pages the flowers sent to one article into this list view model. Load and LoadMore both call
 * GetData, which asks the gate manager for the page starting at beginIndex, appends each returned
 * record, moves beginIndex on by one page and sets the list state to Loaded or AllLoaded.
 */
using System;
using System.Collections;
using UnityEngine;
using ZalvoLio;
using ZalvoLio.Data;
using ZalvoLio.DataPersistence;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Component;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Utilities;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Request;
using ZalvoLio.Cupid.Nearby;


public class NearbyFlowerViewModel : ListViewModel
{
    public UInt64 articleId;

    public UInt64 authorId;

    /// <summary>
    /// Offset of the next page to request; GetData adds one page size after every successful reply,
    /// however many records came back.
    /// </summary>
    public int beginIndex;

    [SerializeField]
    protected ArrayList m_items;

    private NearbyFlowerInfoData mData;
    protected internal ArrayList items
    {
        set { m_items = value; }
    }
    /// <summary>
    /// Write-only; each assignment subscribes OnFlowerInfoChanged to the new object's change event,
    /// and assigning null throws at the subscription.
    /// </summary>
    public NearbyFlowerInfoData infoData
    {
        set
        {
            mData = value;
            mData.OnFlowerInfoChanged += OnFlowerInfoChanged;
        }
    }

    void OnFlowerInfoChanged(object target)
    {
    }
    protected internal void Awake()
    {
        base.Awake();
    }
    /// <summary>
    /// The storage argument is not read; the data comes from the server.
    /// </summary>
    public override void Load(DataStorage from)
    {
        GetData();
    }

    public override void LoadMore()
    {
        GetData();
    }

    private void GetData(bool isRefresh = false)
    {
        var req = new GetArticleFlowerListReq { begin_idx = beginIndex, article_id = articleId, num = NearbyFlowerService.DataCntPerReq };

        ZalvoLioCupidGateManager.Instance.ArticleFlowerList(req, rsp =>
        {
            Debug.Log("~~~GetArticleFlowerListReq OK~~~beginIndex=" + beginIndex);
            if (isRefresh)
            {
                // A refresh discards the current items before this reply's records are appended
                // below.
                base.items = null;
                if (rsp.total_flower_num > 0)
                {
                    // No reply field says whether the logged-in user threw flowers.
                    NearbyFlowerInfoData flowerInfoData = new NearbyFlowerInfoData(rsp.total_flower_num, false);
                    flowerInfoData.articleId = articleId;
                    flowerInfoData.authorId = authorId;
                    ZalvoLioCupidEventManager.GetInstance().MessageBubbleContainer.UpdateFlower(flowerInfoData,false);
                    NearbyFlowerInfoDataStorage.GetInstance().Insert(flowerInfoData);
                }
            }

            for (int i = 0; i < rsp.send_flower_infos.Count; i++)
            {
                Append(rsp.send_flower_infos[i]);
            }

            // beginIndex moves by a full page even if fewer records arrived, while the end test
            // below uses the server's cur_begin_idx: cur_begin_idx 40 with 20 records and
            // total_num 100 gives 60 < 100, so Loaded; with total_num 60 it gives AllLoaded.
            beginIndex+=NearbyFlowerService.DataCntPerReq;
            // An empty page ends paging even if the server counts more, so loading cannot loop
            // forever on empty pages.
            if (rsp.cur_begin_idx + rsp.send_flower_infos.Count < rsp.total_num && rsp.send_flower_infos.Count != 0)
            {
                this.state = DataState.Loaded;
            }
            else
            {
                this.state = DataState.AllLoaded;
            }
             
        },
       msginfo =>
       {
           // A failed request is only logged; state and beginIndex stay as they were.
           Debug.Log("GetArticleFlowerListReq error: " + msginfo.ErrorCode);
       },
        true, true,
        () =>
        {
          Debug.Log("GetData size=" + (data == null ? 0 : ((ICollection)data).Count));
        }
       );
    }
}
