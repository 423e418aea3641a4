/*
 * Fetches the server's RSA public key for a login id and keeps the client session key that the
 * login requests carry. getRSA sends the request and subscribes to network state changes. The
 * matching reply stores the key and the server time, writes the key to a per-login file, and
 * generates a new 16-character mKey. Losing the connection clears mKey, and a failed request
 * clears the public key held in memory.
 */
using System.IO;
using UnityEngine;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Venus.Login
{
	public class EncrptyKeyManager : ZalvoLio.UnityNetwork.INetDispatch,IRecycle
	{
	
		public string m_RSAPublicKey;
		public uint m_ServerTimeStamp = 0;
		string m_loginId;
		public string mKey;

		private NetEventHandler netEventHandler;
        private static EncrptyKeyManager g_Instance;

		uint mRSAReq;

		public static EncrptyKeyManager Instance
		{
			get {
				if (g_Instance == null) {
					g_Instance = new EncrptyKeyManager ();
					// Registered only when the singleton is built; OnRecycle drops the reference,
					// so the next access builds and registers a new instance.
					UnityNetwork.instance.registeNetDispatch (g_Instance);
				}
				return g_Instance;
			}
		}

		public void OnRecycle()
		{
			DebugTAG.Log(DebugTAG.APP_TAG, "EncrptyKeyManager Recycle");
			g_Instance = null;
		}

		void OnNetEvent (object sender, ConnectNetEventArgs connectNetEventArgs)
		{
			// Any state other than NET_CONNECTED clears the key, so login requests carry a null
			// session key until a new RSA reply arrives.
			if (connectNetEventArgs.netState != NetState.NET_CONNECTED) {
				mKey = null;
			} 
		}
		void saveRSAPublicKey(MemoryStream m,string loginID)
		{
			// With a null id, the file is named after the current UserID and m_loginId keeps its
			// earlier value.
			if (loginID == null) {
				loginID = NetFilePath.instance.UserID;
			} else {
				this.m_loginId = loginID;
			}
			string path = NetFilePath.instance.m_LoginInfoPath + loginID + "_" + NetFilePath.RSAfilename;
			FileStream file;
			if (!File.Exists (path)) {
				file = File.Create (path);
			} else {
				// Truncate empties the old file before the new key is written.
				file = new FileStream(path, FileMode.Truncate);
			}
			m.WriteTo (file);
			file.Close ();
		}

		public void deleteRSAPublicKey(string loginID)
		{
			if (loginID == null) {
				loginID = this.m_loginId;
			}
			string path = NetFilePath.instance.m_LoginInfoPath + loginID + "_" + NetFilePath.RSAfilename;
			if (File.Exists (path)) {
				File.Delete (path);
			}
		}

		public void getRSA(string login_ID, ELoginType loginType)
		{
			RSAReq req = new RSAReq();
			req.subcmd = (uint)CMD_ID.CMD_GET_RSA;
			req.loginType = (uint)loginType;
			req.license = UnityEngine.SystemInfo.deviceUniqueIdentifier;
			req.loginId = login_ID;
			Venus.Manager.NetManager.Instance.sendPacket(req,false);
			mRSAReq = req.sequenceID;
			// Subscribed once: a dropped connection clears the session key.
			this.netEventHandler = this.OnNetEvent;
			EventManager.GetInstance().netEventHandler -= this.netEventHandler;
			EventManager.GetInstance().netEventHandler += this.netEventHandler;
		}
		
		public void didRecivedMsg(MsgInfo msg)
		{
			
			if (msg.seqID == mRSAReq) {
				RSARsp rsp = MsgCoder.DecodeRSARsp(msg);
				if (rsp != null && rsp.baseMsg.result == (uint)ELoginResult.ESuccess)
				{
					m_RSAPublicKey = rsp.rsa_pk;
					m_ServerTimeStamp = rsp.serverTime;
					// The capacity is only a starting size; writing the UTF-8 bytes grows the
					// stream as needed.
					MemoryStream m = new MemoryStream(rsp.rsa_pk.Length);
					byte[] data = System.Text.Encoding.UTF8.GetBytes(rsp.rsa_pk);
					m.Write(data, 0, data.Length);
					this.saveRSAPublicKey(m, rsp.loginId);
					// GetRSARsp carries no session key: the client makes one, which each sealed
					// request sends encrypted with this public key.
					mKey = ZalvoLio.SecurityUtil.SecurityUtilTools.RandomStringWithLength(16);
				}
			}
		}
		
		public void NotifyError(MsgInfo msg)
		{
			// Only the public key in memory is cleared; the saved file and mKey stay as they were.
			if (msg.seqID == mRSAReq) {
				this.m_RSAPublicKey = null;
			}
		}
	}
}
