using System.Collections.Generic;
using ZalvoLio;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Cupid.Question;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus;

namespace ZalvoLio.Cupid.Manager {
/// <summary>
/// 排行列表管理器
/// </summary>
public class RankListManager : IRecycle
{
    /// <summary>
    /// Holds the single instance; the constructor is private, so instances are only made inside
    /// this class.
    /// </summary>
    private static RankListManager instance;

    #region dao

    /// <summary>
    /// 获取娱乐排行榜的dao
    /// </summary>
    private PBDao<GetTopRankUserAllRsp> getTopRankUserRspDao;

    /// <summary>
    /// 获取女神榜按照天显示方式的dao
    /// </summary>
    private PBDao<GetTopRankUserRsp> getDayGoddessRspDao;

    /// <summary>
    /// 获取女神榜按照周显示方式的dao
    /// </summary>
    private PBDao<GetTopRankUserRsp> getWeekGoddessRspDao;

    /// <summary>
    /// 获取富豪榜按天显示的dao
    /// </summary>
    private PBDao<GetTopRankUserRsp> getDayRichManRspDao;

    /// <summary>
    /// 获取富豪榜按周显示的dao
    /// </summary>
    private PBDao<GetTopRankUserRsp> getWeekRichManRspDao;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="RankListManager"/> class.
    /// </summary>
    private RankListManager()
    {
    }

    public static RankListManager Instance
    {
        get { return instance ?? (instance = new RankListManager()); }
    }

    #region Public Callback

    /// <summary>
    /// 较好的排行榜回调
    /// </summary>
    /// <param name="result">是否成功获取排行榜单.</param>
    /// <param name="rsp">返回的排行榜的对象.</param>
    public delegate void GetRankListCallback(bool result, GetTopRankUserRsp rsp);

    /// <summary>
    /// 排行榜简单回调
    /// </summary>
    /// <param name="rankItemDataList">排行榜数据.</param>
    public delegate void RankListCallback(List<RankItemData> rankItemDataList);

    /// <summary>
    /// 最好的排行榜回调
    /// </summary>
    /// <param name="result">是否获取成功.</param>
    /// <param name="rsp">返回数据.</param>
    public delegate void TopRankCallback(bool result, GetTopRankUserAllRsp rsp);

    #endregion

    #region TopRank Method

    /// <summary>
    /// 从本地获取娱乐排行榜
    /// </summary>
    /// <param name="topRankCallback">获取排行榜的回调.</param>
    public void GetAllTopRankInLocal(TopRankCallback topRankCallback)
    {
    }

    /// <summary>
    /// 从网络中获取全部排行信息
    /// </summary>
    /// <param name="callback">获取回调.</param>
    public void GetAllTopRankInNet(TopRankCallback callback)
    {
        TMRequest<GetTopRankUserAllReq, GetTopRankUserAllRsp> request =
            new TMRequest<GetTopRankUserAllReq, GetTopRankUserAllRsp>();
        request.ResultCallback = delegate(ITMRequest resultRequest, bool result)
        {
            callback(result, (GetTopRankUserAllRsp)resultRequest.response);
        };
        request.DoRequest(new GetTopRankUserAllReq());
    }

    #endregion

    #region NormalRank

    /// <summary>
    /// 从本地获取排行榜
    /// 比getTopRank简单
    /// </summary>
    /// <param name="rankType">查询的排行榜类型.</param>
    /// <param name="rankListCallback">获得排行榜之后的回调.</param>
    public void GetTopRankListInLocal(RankType rankType, GetRankListCallback rankListCallback)
    {
    }

    /// <summary>
    /// 从网络中获取排名
    /// 比getTopRank简单
    /// </summary>
    /// <param name="rankType">获取的类型.</param>
    /// <param name="startIndex">排序的开头.</param>
    /// <param name="totalNumber">一页显示的条目数.</param>
    /// <param name="rankListCallback">回调事件.</param>
    public void GetTopRankListInNet(RankType rankType, uint startIndex, uint totalNumber, GetRankListCallback rankListCallback)
    {
        // A new request object is made for each call, so concurrent page requests each get their
        // own callback.
        TMRequest<GetTopRankUserReq, GetTopRankUserRsp> request =
            new TMRequest<GetTopRankUserReq, GetTopRankUserRsp>();

        // Runs when the request finishes; result tells success or failure.
        request.ResultCallback = delegate(ITMRequest resultRequest, bool result)
        {
            rankListCallback(result, (GetTopRankUserRsp)resultRequest.response);
        };

        // startIndex and totalNumber are sent unchanged as the page window. rankType is cast to
        // uint for the protocol field.
        request.DoRequest(new GetTopRankUserReq
        {
            begin_idx = startIndex,
            num = totalNumber,
            rank_type = (uint)rankType
        });
    }

    /// <summary>
    /// 用于GetTopRankListInLocal处理数据格式并返回
    /// </summary>
    /// <param name="rankType">指定排行类型.</param>
    /// <param name="firstPage">是否是第一页.</param>
    /// <param name="response">服务器响应数据.</param>
    private void HandlerRspResult(RankType rankType, bool firstPage, GetTopRankUserRsp response)
    {
    }

    /// <summary>
    /// 每日女神榜用户排名，此接口已经无用，改为一次性获取前十名女神
    /// </summary>
    /// <param name="callback">回调.</param>
    public void RequestTodayGoddessList(RankListCallback callback)
    {
    }

    /// <summary>
    /// 页面关闭之后进行资源释放
    /// 由PageManager在页面退出后集中调用
    /// </summary>
    public void OnRecycle()
    {
    }

    #endregion
}
}
