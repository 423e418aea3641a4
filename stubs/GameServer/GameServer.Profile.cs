// Stands in for the game's server: changes to a user's profile (102), kept in the one profile per account that
// registration (101) writes and user info (201, 202) reads, and user info in the Cupid app's form. Both apps ask
// for user info under 201; a Cupid GetUserInfoReq names its sender in field 1 (inner_id, a number), where the
// Venus one has reserved_buf (bytes), and is answered with Cupid's GetUserInfoRsp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoBuf;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using CupidProtocol = ZalvoLio.Cupid.Protocol;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        partial class Account
        {
            /// <summary>The head pictures by index.</summary>
            public readonly SortedDictionary<int, string> Heads = new SortedDictionary<int, string>();
        }

        /// <summary>The account's highest VIP level whose expiry is ahead, 0 for none.</summary>
        static int VipLevel(Account account)
        {
            return account.VipExpires.Where(v => v.Value > Now()).Select(v => v.Key).DefaultIfEmpty(0).Max();
        }

        /// <summary>Full years since the birthday (as the client writes it, e.g. 1990-01-02); kept when there is none.</summary>
        static int Age(string birthday, int kept)
        {
            DateTime born;
            if (!DateTime.TryParse(birthday, out born)) return kept;
            DateTime today = DateTime.Today;
            return today.Year - born.Year - (today < born.AddYears(today.Year - born.Year) ? 1 : 0);
        }

        /// <summary>Whether the request body starts with field 1 as a number: the Cupid form of 201.</summary>
        static bool FromCupid(byte[] data)
        {
            return data != null && data.Length > 0 && data[0] == 0x08;
        }

        /// <summary>
        /// 201 in the Cupid form (visit_inner_id 0 means oneself): the same profile, with every VIP and its expiry
        /// and the diamonds.
        /// </summary>
        int CupidUserInfo(Account self, byte[] data, ref object reply, ref string msg)
        {
            ulong visit = Parse<CupidProtocol.GetUserInfoReq>(data).visit_inner_id;
            Account account = visit == 0 ? self : Person(visit);
            if (account == null) { msg = "no such user"; return FAILED; }
            AllUserInfo venus = UserInfo(account);
            BaseUserInfo b = venus.base_user_info;
            CupidProtocol.AllUserInfo info = new CupidProtocol.AllUserInfo { inner_id = account.InnerId, vip_level = VipLevel(account), diamond_num = account.Diamonds };
            info.base_user_info = new CupidProtocol.BaseUserInfo { nick = b.nick, sex = b.sex == 1, birthday = b.birthday ?? "", age = b.age };
            if (b.countrySpecified) info.base_user_info.country = b.country;
            if (b.provinceSpecified) info.base_user_info.province = b.province;
            if (b.citySpecified) info.base_user_info.city = b.city;
            if (b.heightSpecified) info.base_user_info.height = b.height;
            info.head_urlinfo.AddRange(account.Heads.Select(h => new CupidProtocol.HeadUrlInfo { index = h.Key, url = h.Value }));
            info.vip_info.AddRange(account.VipExpires.Select(v => new CupidProtocol.VipInfo { level = v.Key, expire_time = v.Value }));
            reply = new CupidProtocol.GetUserInfoRsp { user_info = info };
            return SUCCESS;
        }

        /// <summary>
        /// Keeps the fields of the profile that the change carries (its sex too) and its head pictures: one added or
        /// changed at its index, one deleted gone.
        /// </summary>
        [Answers(CMD_ID.CMD_MODIFY_USER_INFO)]
        int ModifyUserInfo(Account self, byte[] data, ref object reply, ref string msg)
        {
            AllUserInfo change = Parse<ModifyUserInfoReq>(data).user_info;
            if (change == null) { msg = "no user info"; return FAILED; }
            if (change.base_user_info != null)
            {
                self.Profile = self.Profile ?? new BaseUserInfo();
                Serializer.Merge(new MemoryStream(Serialize(change.base_user_info)), self.Profile);
                if (change.base_user_info.sexSpecified) self.Sex = change.base_user_info.sex;
            }
            foreach (HeadUrlInfo head in change.head_urlinfo)
            {
                if (head.optype == (int)HeadOpType.kHeadDel) self.Heads.Remove(head.index);
                else self.Heads[head.index] = head.url;
            }
            reply = new ModifyUserInfoRsp();
            return SUCCESS;
        }
    }
}
