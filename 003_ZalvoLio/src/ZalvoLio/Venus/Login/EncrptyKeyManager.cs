using System.IO;
using UnityEngine;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// Holds the server RSA public key and the session key mKey, which is cleared when the
	/// connection drops.
	/// </summary>
	public class EncrptyKeyManager : ZalvoLio.UnityNetwork.INetDispatch,IRecycle
	{
	
		public string m_RSAPublicKey;
		public uint m_ServerTimeStamp = 0;
		string m_loginId;
		public string mKey;

		private NetEventHandler netEventHandler;
        private static EncrptyKeyManager g_Instance;

		uint mRSAReq;

		public void OnRecycle()
		{
			DebugTAG.Log(DebugTAG.APP_TAG, "EncrptyKeyManager Recycle");
			g_Instance = null;
		}

		void OnNetEvent (object sender, ConnectNetEventArgs connectNetEventArgs)
		{
			if (connectNetEventArgs.isConnect == false) {
				mKey = null;
			} 
		}
		/// <summary>
		/// A null loginID falls back to the current UserID and does not update m_loginId.
		/// </summary>
		void saveRSAPublicKey(MemoryStream m,string loginID)
		{
			if (loginID == null) {
				loginID = NetFilePath.instance.UserID;
			} else {
				this.m_loginId = loginID;
			}
			// OpenWrite does not truncate the file, so a shorter key leaves bytes of the old one
			// at the end.
			string path = NetFilePath.instance.m_LoginInfoPath + loginID + "_" + NetFilePath.RSAfilename;
			FileStream file;
			if (!File.Exists (path)) {
				file = File.Create (path);
			} else {
				file = File.OpenWrite(path);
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

		/// <summary>
		/// The request carries the device unique identifier as its license.
		/// </summary>
		public void getRSA(string login_ID, ELoginType loginType)
		{
			RSAReq req = new RSAReq();
			req.subcmd = (uint)ESubCommand.COMM_RSA;
			req.loginType = (uint)loginType;
			req.license = UnityEngine.SystemInfo.deviceUniqueIdentifier;
			req.loginId = login_ID;
			Venus.Manager.NetManager.Instance.sendPacket(req,false);
			mRSAReq = req.sequenceID;
			// The handler is only assigned to a field here; nothing shown subscribes it to an
			// event.
			this.netEventHandler = this.OnNetEvent;
		}
		
		public void didRecivedMsg(MsgInfo msg)
		{
			
			if (msg.sequenceID == mRSAReq) {
				RSARsp rsp = (RSARsp)msg.body;
				if (rsp != null && rsp.baseMsg.result == (uint)ELoginResult.SUCCESS)
				{
					m_RSAPublicKey = rsp.rsa_pk;
					m_ServerTimeStamp = rsp.serverTime;
					MemoryStream m = new MemoryStream(rsp.rsa_pk.Length);
					byte[] data = System.Text.Encoding.UTF8.GetBytes(rsp.rsa_pk);
					m.Write(data, 0, data.Length);
					this.saveRSAPublicKey(m, rsp.loginId);
					// The session key is decrypted from enc_key64 with a null key and a salt of 0.
					mKey = ZalvoLio.SecurityUtil.SecurityUtilTools.AESdecrypt(rsp.enc_key64, null, 0);
				}
			}
		}
		
		public void NotifyError(MsgInfo msg)
		{
			if (msg.sequenceID == mRSAReq) {
				this.m_RSAPublicKey = null;
			}
		}
	}
}
