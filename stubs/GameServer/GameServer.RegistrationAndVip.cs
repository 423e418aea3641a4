// Stands in for the game's server: registration of a new user's profile, and the VIP store. Each
// account keeps its profile, its diamonds (none until a test's own call gives some) and, per VIP
// level, when that VIP expires; the prices are the catalogue file vip_prices.csv beside the server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        // BuyVipRsp error codes.
        public const int DIAMOND_NOT_ENOUGH = 1102001, VIP_PARAM_ERROR = 1102004, VIP_PRICE_CHANGE = 1102006;
        const uint MONTH_SECONDS = 30 * 24 * 3600;

        partial class Account { public ZalvoLio.Protocol.Venus.BaseUserInfo Profile; public int Diamonds; public readonly Dictionary<int, uint> VipExpires = new Dictionary<int, uint>(); }

        /// <summary>The VIP prices: level, months, list price, discount, price paid; one-month prices first.</summary>
        static readonly List<VipPrice> vipPrices = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "vip_prices.csv"))
            .Where(line => line.Length > 0 && char.IsDigit(line[0])).Select(line => line.Split(','))
            .Select(f => new VipPrice { vip_level = uint.Parse(f[0]), month_num = uint.Parse(f[1]), diamond_num = uint.Parse(f[2]), discount = uint.Parse(f[3]), real_diamond_num = uint.Parse(f[4]) })
            .ToList();

        /// <summary>Gives the account diamonds (a test's own call).</summary>
        public void GiveDiamonds(string loginId, int diamonds)
        {
            lock (stateLock) accounts[loginId].Diamonds += diamonds;
        }

        /// <summary>Sets when the account's VIP of the level expires (a test's own call).</summary>
        public void SetVip(string loginId, int level, uint expires)
        {
            lock (stateLock) accounts[loginId].VipExpires[level] = expires;
        }

        public int Diamonds(string loginId)
        {
            lock (stateLock) return accounts[loginId].Diamonds;
        }

        /// <summary>The profile the account registered, null before.</summary>
        public ZalvoLio.Protocol.Venus.BaseUserInfo Profile(string loginId)
        {
            lock (stateLock) return accounts[loginId].Profile;
        }

        /// <summary>Takes the new user's profile; it needs a nickname.</summary>
        [Answers(CMD_ID.CMD_NEW_REGISTER)]
        int NewRegister(Account self, byte[] data, ref object reply, ref string msg)
        {
            ZalvoLio.Protocol.Venus.BaseUserInfo profile = Parse<ZalvoLio.Protocol.Venus.NewRegisterReq>(data).user_info.base_user_info;
            if (profile == null || string.IsNullOrEmpty(profile.nick)) { msg = "no nickname"; return FAILED; }
            self.Profile = profile;
            self.Sex = profile.sex;
            reply = new ZalvoLio.Protocol.Venus.NewRegisterRsp { inner_id = self.InnerId };
            return SUCCESS;
        }

        [Answers(CMD_ID.CMD_GET_GOOD_LIST)]
        int GetGoodList(Account self, byte[] data, ref object reply, ref string msg)
        {
            GetGoodListRsp rsp = new GetGoodListRsp { good_list = new GoodList() };
            rsp.good_list.vip_list.AddRange(vipPrices);
            reply = rsp;
            return SUCCESS;
        }

        /// <summary>
        /// Buys months of a VIP level for the catalogue's price, which the request must name; a VIP
        /// still running is extended, an expired one starts again now. The reply holds the balance
        /// and every VIP of the account with its expiry.
        /// </summary>
        [Answers(CMD_ID.CMD_BUY_VIP)]
        int BuyVip(Account self, byte[] data, ref object reply, ref string msg)
        {
            BuyVipReq r = Parse<BuyVipReq>(data);
            VipPrice price = vipPrices.FirstOrDefault(p => p.vip_level == r.level && p.month_num == r.month);
            if (price == null) { msg = "no VIP " + r.level + " for " + r.month + " months"; return VIP_PARAM_ERROR; }
            if (r.diamond_num != price.real_diamond_num) { msg = "the price is " + price.real_diamond_num; return VIP_PRICE_CHANGE; }
            if (self.Diamonds < r.diamond_num) { msg = "not enough diamonds"; return DIAMOND_NOT_ENOUGH; }
            self.Diamonds -= r.diamond_num;
            uint expires;
            self.VipExpires.TryGetValue(r.level, out expires);
            self.VipExpires[r.level] = Math.Max(expires, Now()) + (uint)r.month * MONTH_SECONDS;
            BuyVipRsp rsp = new BuyVipRsp { diamond_num = self.Diamonds };
            foreach (KeyValuePair<int, uint> vip in self.VipExpires)
                rsp.vipinfo_list.Add(new VipInfo { level = vip.Key, expire_time = vip.Value });
            reply = rsp;
            return SUCCESS;
        }
    }
}
