// Stands in for the game's server: the profile commands, answered from the accounts and profiles it keeps.
using System.Linq;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        /// <summary>The base profile of each listed user the server knows, in the order asked.</summary>
        [Answers(CMD_ID.CMD_BATCH_GET_BASE_USER_INFO)]
        int BatchGetUserInfo(Account self, byte[] data, ref object reply, ref string msg)
        {
            BatchGetUserInfoRsp rsp = new BatchGetUserInfoRsp();
            foreach (FriendIdInfo id in Parse<BatchGetUserInfoReq>(data).friend_id_info)
            {
                Account account = accounts.Values.FirstOrDefault(a => a.InnerId == id.inner_id);
                if (account != null) rsp.user_info.Add(UserInfo(account));
            }
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>
        /// The account's user info from its profile (what 101 and 102 sent: nickname, birthday, place,
        /// head picture), with its sex, its age (from the birthday when there is one), its head
        /// pictures, its highest running VIP and the flowers thrown on its articles; a profile
        /// without a nickname goes by the login id.
        /// </summary>
        AllUserInfo UserInfo(Account account)
        {
            BaseUserInfo profile = account.Profile == null ? new BaseUserInfo() : Parse<BaseUserInfo>(Serialize(account.Profile));
            profile.nick = profile.nick ?? account.LoginId;
            profile.sex = account.Sex;
            profile.age = Age(profile.birthday, account.Age);
            AllUserInfo info = new AllUserInfo { inner_id = account.InnerId, base_user_info = profile };
            info.head_urlinfo.AddRange(account.Heads.Select(h => new HeadUrlInfo { index = h.Key, url = h.Value }));
            if (VipLevel(account) > 0) info.vip_level = VipLevel(account);
            int flowers = articles.Values.Select(a => a.article).Where(a => a.inner_id == account.InnerId && articleFlowers.ContainsKey(a.article_id)).Sum(a => articleFlowers[a.article_id].Sum(f => f.Num));
            if (flowers > 0) info.flower_num = flowers;
            return info;
        }
    }
}
