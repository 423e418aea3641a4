using System.IO;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Login;

namespace ZalvoLio.Venus.Manager
{
	/// <summary>
	/// The login requests: each is turned into its Venus contract and sent as its command
	/// (req.subcmd), and req.sequenceID is set to the sequence the reply will carry. A message with
	/// a session key goes sealed (MsgCoder.Seal). The login and ticket-exchange requests carry
	/// their own login type, id and old ticket in the header; the login state kept for the other
	/// requests is left as it was.
	/// </summary>
	public partial class NetManager
	{
		public void sendPacket(CommLReq req)
		{
			RegisterEncryptedMsg msg = new RegisterEncryptedMsg();
			msg.login_id = req.loginId;
			msg.md5_passwd = req.md5Pwds;
			msg.verify_code = req.authstr;
			byte[] secretKey;
			byte[] sealedMsg = MsgCoder.Seal(Serialize(msg), req.sessionKey, out secretKey);
			object body;
			if (req.subcmd == (uint)CMD_ID.CMD_MODIFY_USER_PASSWD) {
				ModifyUserPasswdReq modify = new ModifyUserPasswdReq();
				modify.secret_key = secretKey;
				modify.modify_msg = sealedMsg;
				body = modify;
			} else {
				CommonRegisterReq register = new CommonRegisterReq();
				register.secret_key = secretKey;
				register.register_msg = sealedMsg;
				body = register;
			}
			req.sequenceID = send((CMD_ID)req.subcmd, Serialize(body));
		}

		public void sendPacket(ZalvoLio.Venus.Login.LoginReq req)
		{
			LoginEncryptedMsg msg = new LoginEncryptedMsg();
			msg.login_id = req.loginid;
			msg.md5_passwd = req.md5Pwds;
			msg.timestamp = (uint)TimestampHelper.GetTimestamp();
			byte[] secretKey;
			CommonLoginReq login = new CommonLoginReq();
			login.login_msg = MsgCoder.Seal(Serialize(msg), req.sessionKey, out secretKey);
			login.secret_key = secretKey;
			TicketMsg old = (req.tickets.Count > 0) ? req.tickets[0] : new TicketMsg();
			req.sequenceID = sendAs(req.loginType, req.loginid, old.ticket, old.session_key, (CMD_ID)req.subcmd, Serialize(login));
		}

		public void sendPacket(TicketExchangeReq req)
		{
			ExchangeTicketMsg msg = new ExchangeTicketMsg();
			msg.login_id = req.loginId;
			msg.md5_passwd = req.md5Pwds;
			msg.timestamp = (uint)TimestampHelper.GetTimestamp();
			msg.ticket = req.oldTicket;
			byte[] secretKey;
			ExchangeTicketReq exchange = new ExchangeTicketReq();
			exchange.login_msg = MsgCoder.Seal(Serialize(msg), req.sessionKey, out secretKey);
			exchange.secret_key = secretKey;
			req.sequenceID = sendAs(req.loginType, req.loginId, req.oldTicket, null, (CMD_ID)req.subcmd, Serialize(exchange));
		}

		/// <summary>
		/// GetRSAReq has no message to seal, whatever seal says.
		/// </summary>
		public void sendPacket(RSAReq req, bool seal)
		{
			req.sequenceID = send((CMD_ID)req.subcmd, Serialize(new GetRSAReq()));
		}

		uint sendAs(uint type, string id, byte[] st, byte[] skey, CMD_ID cmd, byte[] body)
		{
			uint keptType = loginType;
			string keptId = loginId;
			byte[] keptTicket = ticket;
			byte[] keptKey = sessionKey;
			loginType = type;
			loginId = id;
			ticket = st;
			sessionKey = skey;
			try {
				return send(cmd, body);
			} finally {
				loginType = keptType;
				loginId = keptId;
				ticket = keptTicket;
				sessionKey = keptKey;
			}
		}

		static byte[] Serialize(object message)
		{
			MemoryStream stream = new MemoryStream();
			PBSerializer.NSerialize(stream, message);
			return stream.ToArray();
		}
	}
}
