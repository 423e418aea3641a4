// Stands in for the game's server: the profile commands, answered from the accounts it keeps.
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

        static AllUserInfo UserInfo(Account account)
        {
            return new AllUserInfo { inner_id = account.InnerId, base_user_info = new BaseUserInfo { nick = account.LoginId, sex = account.Sex, age = account.Age } };
        }
    }
}
