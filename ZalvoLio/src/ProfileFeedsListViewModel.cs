using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;

/// <summary>
/// The articles of a profile's feed tab (ProfileListView, Constants.TYPE_FEED): the user's articles as cards,
/// a page at a time (CMD_GET_ARTICLE_LIST), newest first.
/// </summary>
public class ProfileFeedsListViewModel : ListViewModel, IRequestDataInterface<GetArticleListRsp>
{
    /// <summary>How many articles a page asks for.</summary>
    public int pageSize = 10;

    private ulong mInnerID;

    /// <summary>The cards the feed holds, a published one among them: the next page starts after them.</summary>
    private int Held {
        get { System.Collections.IList cards = this.data as System.Collections.IList; return cards == null ? 0 : cards.Count; }
    }

    /// <summary>Call before loading: whose articles the feed lists.</summary>
    public void Init(ulong innerID) {
        this.mInnerID = innerID;
    }

    /// <summary>
    /// Starts again with no cards; the list view hears Initial and asks for the first page (LoadMore).
    /// </summary>
    public override void Load(ZalvoLio.Data.DataStorage from) {
        items = null;
        this.state = DataState.Initial;
    }

    /// <summary>
    /// Asks for the next page (the load-more footer calls it); nothing while a page is coming or when all came.
    /// </summary>
    public override void LoadMore() {
        if (this.state == DataState.Loading || this.state == DataState.AllLoaded) {
            return;
        }
        this.state = DataState.Loading;
        new TMRequestHelper<GetArticleListReq, GetArticleListRsp>().Request(new GetArticleListReq { inner_id = mInnerID, begin_idx = Held, num = pageSize }, this);
    }

    public void OnStart() {
    }

    public void OnEnd() {
    }

    /// <summary>
    /// Each article becomes a card after those there; the last page makes the model AllLoaded.
    /// </summary>
    public void OnSuccess(GetArticleListRsp rsp) {
        foreach (Article article in rsp.article_list) {
            Append(new NearbyCard {
                Article = new NearbyArticle { author_article = new AuthorArticle { author_info = rsp.author_info, article = article } },
                article_id = article.article_id,
                innerId = article.inner_id
            });
        }

        if (Held >= rsp.total_num) {
            this.state = DataState.AllLoaded;
            OnNoMoreDataReceived();
        }
        else {
            this.state = DataState.Loaded;
        }
    }

    public void OnFailed(MsgInfo msgInfos) {
        this.state = DataState.Failed;
    }
}
