using System.Collections.Generic;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// The login code's own request and reply shapes. NetManager.sendPacket turns each request into
	/// its Venus contract (CommonRegisterReq, ModifyUserPasswdReq, CommonLoginReq, ExchangeTicketReq,
	/// GetRSAReq) and command, and sets sequenceID; MsgCoder builds the replies from the MsgInfo
	/// that answers them. subcmd holds the CMD_ID sent; result is the reply's error code, whose
	/// values are those of ELoginResult.
	/// </summary>
	public enum ECommand
	{
		Login
	}

	public enum ELoginResource
	{
		MOBILE
	}

	public enum ProtocalVersion
	{
		EPV_100
	}

	public enum ENetError
	{
		/// <summary>
		/// The server could not open the request with its RSA key (ELoginResult.ERSANotFound).
		/// </summary>
		ILLEGAL_REQ = 2
	}

	/// <summary>
	/// Register (CMD_COMMON_REGISTER) or change password (CMD_MODIFY_USER_PASSWD).
	/// </summary>
	public class CommLReq
	{
		public uint res_code;
		public uint cmd;
		public uint subcmd;
		public uint version;
		public string loginId;
		public string md5Pwds;
		public uint loginType;
		public string authstr;
		public string sessionKey;
		public uint sequenceID;
	}

	/// <summary>
	/// Common login (CMD_COMMON_LOGIN); tickets holds the ticket the account already has.
	/// </summary>
	public class LoginReq
	{
		public uint subcmd;
		public uint resource;
		public uint loginType;
		public uint version;
		public string loginid;
		public string md5Pwds;
		public string sessionKey;
		public List<TicketMsg> tickets = new List<TicketMsg>();
		public uint sequenceID;
	}

	public class TicketExchangeReq
	{
		public uint subcmd;
		public string loginId;
		public string md5Pwds;
		public byte[] oldTicket;
		public uint loginType;
		public string sessionKey;
		public uint sequenceID;
	}

	public class RSAReq
	{
		public uint subcmd;
		public uint loginType;
		public string license;
		public string loginId;
		public uint sequenceID;
	}

	public class Rsp
	{
		public uint subcmd;
		public uint result;
	}

	public class LoginRsp
	{
		public Rsp baseMsg;
		public List<TicketMsg> ticket = new List<TicketMsg>();
		public string loginId;
	}

	public class TicketExchangeRsp
	{
		public Rsp baseMsg;
		public TicketMsg msg;
	}

	public class RSARsp
	{
		public Rsp baseMsg;
		public string rsa_pk;
		public uint serverTime;
		public string loginId;
	}
}
