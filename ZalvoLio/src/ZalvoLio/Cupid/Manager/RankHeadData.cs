using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager {
/// <summary>
/// 前三.
/// </summary>
public class RankHeadData
{
    /// <summary>
    /// 排名.
    /// </summary>
	public int RankIndex;

    /// <summary>
    /// 用户数据.
    /// </summary>
	public AllUserInfo UserInfo;
}
}
