using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// Codes the login messages. A request body is sealed when a session key and the server's RSA
	/// public key are known: secret_key is the session key encrypted with the public key (PKCS#1
	/// v1.5) and the message is AES-CBC encrypted under the key (zero IV, PKCS#7); otherwise the
	/// message goes plain. Replies are built from the MsgInfo: result is its ErrorCode, the rest is
	/// read from the Venus contract in buff.
	/// </summary>
	public static class MsgCoder
	{
		public static byte[] Seal(byte[] plain, string sessionKey, out byte[] secretKey)
		{
			secretKey = null;
			string publicKey = EncrptyKeyManager.Instance.m_RSAPublicKey;
			if (sessionKey == null || publicKey == null) {
				return plain;
			}
			byte[] key = Encoding.UTF8.GetBytes(sessionKey);
			using (RSA rsa = RSA.Create()) {
				rsa.ImportFromPem(publicKey);
				secretKey = rsa.Encrypt(key, RSAEncryptionPadding.Pkcs1);
			}
			using (Aes aes = Aes.Create()) {
				aes.Key = key;
				return aes.EncryptCbc(plain, new byte[16]);
			}
		}

		/// <summary>
		/// The server could not use the session key: drop it so the next request fetches a new one.
		/// </summary>
		public static void IllegalEncryptKey(MsgInfo msg)
		{
			EncrptyKeyManager.Instance.mKey = null;
		}

		public static byte[] FromBase64(string text)
		{
			return (text == null) ? null : Convert.FromBase64String(text);
		}

		static Rsp BaseMsg(MsgInfo msg)
		{
			Rsp rsp = new Rsp();
			rsp.subcmd = msg.cmdID;
			rsp.result = (uint)msg.ErrorCode;
			return rsp;
		}

		static TicketMsg Ticket(byte[] tick_info)
		{
			return (tick_info == null) ? null : PBSerializer.NDeserialize<TicketMsg>(new MemoryStream(tick_info));
		}

		/// <summary>
		/// Each Decode returns null when buff does not hold the reply expected.
		/// </summary>
		public static Rsp DecodeRsp(MsgInfo msg)
		{
			return BaseMsg(msg);
		}

		public static LoginRsp DecodeLoginRsp(MsgInfo msg)
		{
			try {
				LoginRsp rsp = new LoginRsp();
				rsp.baseMsg = BaseMsg(msg);
				TicketMsg ticket = Ticket(PBSerializer.NDeserialize<CommonLoginRsp>(new MemoryStream(msg.buff)).tick_info);
				if (ticket != null) {
					rsp.ticket.Add(ticket);
				}
				return rsp;
			} catch (Exception e) {
				UnityEngine.Debug.Log("MsgCoder: " + e.Message);
				return null;
			}
		}

		public static TicketExchangeRsp DecodeTicketExchangeRsp(MsgInfo msg)
		{
			try {
				TicketExchangeRsp rsp = new TicketExchangeRsp();
				rsp.baseMsg = BaseMsg(msg);
				rsp.msg = Ticket(PBSerializer.NDeserialize<ExchangeTicketRsp>(new MemoryStream(msg.buff)).tick_info);
				return rsp;
			} catch (Exception e) {
				UnityEngine.Debug.Log("MsgCoder: " + e.Message);
				return null;
			}
		}

		public static RSARsp DecodeRSARsp(MsgInfo msg)
		{
			try {
				GetRSARsp reply = PBSerializer.NDeserialize<GetRSARsp>(new MemoryStream(msg.buff));
				RSARsp rsp = new RSARsp();
				rsp.baseMsg = BaseMsg(msg);
				rsp.rsa_pk = (reply.pub_key == null) ? null : Encoding.UTF8.GetString(reply.pub_key);
				rsp.serverTime = reply.timestamp;
				return rsp;
			} catch (Exception e) {
				UnityEngine.Debug.Log("MsgCoder: " + e.Message);
				return null;
			}
		}
	}
}
