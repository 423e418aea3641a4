/*
 * Keeps the login state: a list of saved accounts and the account in use, each with one ticket
 * slot for EQQLogin and ESMSLogin and another for guests. init reads the saved list from a file of
 * length-prefixed records, and saveAccount writes the list back with the changed account.
 * CommRegister, ModifyUserPasswd, CommLogin and ExchangeTicket send requests through NetManager
 * and remember their sequence ids. didRecivedMsg and NotifyError match replies against those ids
 * and report to the ICommLoginController. A successful login stores the returned tickets, hands
 * the ticket and session key to NetManager and saves the account. init must run before the login
 * calls, since it creates the account objects they use.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Protocol.Venus;
using UnityEngine;

namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// A saved login: id, password and type, and two ticket slots. Slot 1 (ticket1, session_key1,
	/// expiredtime1) is for EQQLogin and ESMSLogin, and slot 2 is for guests. Ticket bytes are kept
	/// as base64 text.
	/// </summary>
	[System.Serializable]
	
	public class LoginAccount:System.Runtime.Serialization.ISerializable
	{
		public LoginAccount(){}
		
		/// <summary>
		/// The runtime serializer calls this to rebuild an account. Every name read here must be
		/// one that GetObjectData writes, or GetValue throws SerializationException.
		/// </summary>
		private LoginAccount(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext ctxt){
			this.loginID = (string)info.GetValue("loginID",typeof(string));
			this.md5Pwd = (string)info.GetValue("md5Pwd",typeof(string));
			this.loginType = (uint)info.GetValue("loginType",typeof(uint));
			
			this.ticket1 = (string)info.GetValue("ticket1",typeof(string));
			this.session_key1 = (string)info.GetValue("session_key1",typeof(string));
			this.expiredtime1 = (uint)info.GetValue("expiredtime1",typeof(uint));
			
			this.ticket2 = (string)info.GetValue("ticket2",typeof(string));
			this.session_key2 = (string)info.GetValue("session_key2",typeof(string));
			this.expiredtime2 = (uint)info.GetValue("expiredtime2",typeof(uint));
		}
		
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext ctxt){
			info.AddValue("loginID",this.loginID);
			info.AddValue("md5Pwd",this.md5Pwd);
			info.AddValue("loginType",this.loginType);
			
			info.AddValue("ticket1",this.ticket1);
			info.AddValue("session_key1",this.session_key1);
			info.AddValue("expiredtime1",this.expiredtime1);
			
			info.AddValue("ticket2",this.ticket2);
			info.AddValue("session_key2",this.session_key2);
			info.AddValue("expiredtime2",this.expiredtime2);
		}
		
		public uint loginType;
		public string loginID;
		/// <summary>
		/// Private, but GetObjectData saves it along with the public fields; SetAccountBaseInfo is
		/// the only method that sets it.
		/// </summary>
		string md5Pwd;

		public string ticket1;
		public string session_key1;
		public uint expiredtime1;

		public string ticket2;
		public string session_key2;
		public uint expiredtime2;
			
		
		/// <summary>
		/// The slot follows loginType as it stands at the call, and any other type stores nothing.
		/// The expiry is kept as sent, and TicketOutOfDateCheck and TicketExchange compare it with
		/// the current timestamp.
		/// </summary>
		public void setTicketInfo(TicketMsg msg)
		{
			if (loginType == (uint)ELoginType.EGuestLogin) {
				this.SetGuestTicket(msg.ticket);
				this.SetGuestSessionKey(msg.session_key);
				this.expiredtime2 = msg.expired_time;
			} else if ((loginType == (uint)ELoginType.EQQLogin) || (loginType == (uint)ELoginType.ESMSLogin)) {
				this.SetQQTicket(msg.ticket);
				this.SetQQSessionKey(msg.session_key);
				this.expiredtime1 = msg.expired_time;
			}
		}
			
		/// <summary>
		/// Copies both slots from old but keeps this account's own id, password and type.
		/// </summary>
		public void setTicketInfo(LoginAccount old)
		{
			this.ticket1 = old.ticket1;
			this.session_key1 = old.session_key1;
			this.expiredtime1 = old.expiredtime1;
			
			this.ticket2 = old.ticket2;
			this.session_key2 = old.session_key2;
			this.expiredtime2 = old.expiredtime2;
		}
			
		public void SetAccountBaseInfo(string loginID,string md5Pwd)
		{
			this.loginID = loginID;
			this.md5Pwd = md5Pwd;
		}
			
		/// <summary>
		/// The four setters keep raw bytes as base64 text so the account serializes as strings;
		/// CommLogin decodes them with MsgCoder.FromBase64.
		/// </summary>
		public void SetGuestSessionKey(byte[] sKey)
		{
			this.session_key2 = Convert.ToBase64String(sKey, Base64FormattingOptions.None);
		}
			
		public void SetGuestTicket(byte[] st)
		{
			this.ticket2 = Convert.ToBase64String(st, Base64FormattingOptions.None);
		}
			
		public void SetQQSessionKey(byte[] sKey)
		{
			this.session_key1 = Convert.ToBase64String(sKey, Base64FormattingOptions.None);
		}
			
		public void SetQQTicket(byte[] st)
		{
			this.ticket1 = Convert.ToBase64String(st, Base64FormattingOptions.None);
		}
	}
	
	public partial class CommLoginManager : INetDispatch,IRecycle
	{
		/// <summary>
		/// The account in use: requests read its tickets, and replies write into it. OnLoginOut and
		/// resetAccount swap in a fresh account with no tickets.
		/// </summary>
		LoginAccount m_LastAccount;
		Hashtable reqItem;
		/// <summary>
		/// Order matters: init takes the first entry as the account in use, and saveAccount puts an
		/// account it has not seen at the front.
		/// </summary>
		List<LoginAccount> m_AccountLists;
		
		private static CommLoginManager g_Instance;
		private ICommLoginController mLoginController;
		/// <summary>
		/// Each of these holds the sequence id of the newest request of its kind. Replies are
		/// routed by matching against them, so a reply to an older request of the same kind is no
		/// longer matched.
		/// </summary>
		private uint m_CommRegisterReq;
		private uint m_ModifyUserPasswdReq;
		private uint m_CommLoginReq;
		/// <summary>
		/// Holds the password from the last setMemLoginAccountBaseInfo call, which LoginCheck and
		/// the retry on ILLEGAL_REQ reuse.
		/// </summary>
		private string m_ramdomKey;
		private uint m_ExchangeTicketReq;
	
		private static System.Object lockObj = null;
		/// <summary>
		/// Drops the singleton, so the next Instance access builds a new manager that has no
		/// accounts until init runs again.
		/// </summary>
		public void OnRecycle()
		{
			DebugTAG.Log(DebugTAG.APP_TAG, "CommLogin Recycle");
			g_Instance = null;
		}


		/// <summary>
		/// Removing before adding keeps a repeated init from leaving two registrations, provided
		/// unregisteNetDispatch removes what registeNetDispatch added.
		/// </summary>
		void RegisterNetCallBack(INetDispatch callback)
		{
			UnityNetwork.instance.unregisteNetDispatch(callback);
			UnityNetwork.instance.registeNetDispatch(callback);
		}

		/// <summary>
		/// Only tickets are copied, from the first saved account with the same id and type; with no
		/// match, m_LastAccount keeps its own.
		/// </summary>
		public void initAccountWithLoginIDAndType(string LoginId, ELoginType logintype)
		{
			Debug.Log("initAccountWithLoginIDAndType "+LoginId+" Type: "+logintype);
			for(int i=0; i< m_AccountLists.Count; ++i)
			{
				var account = m_AccountLists[i];
				if ((account.loginID == LoginId) && (account.loginType == (uint)logintype))
				{
					m_LastAccount.setTicketInfo(account);
					break;
				}
			}
		}

		public void init()
		{
			RegisterNetCallBack(this);
			m_LastAccount = new LoginAccount ();
			m_AccountLists = new List<LoginAccount> ();
			// The file is per user: m_LoginInfoPath, then UserID, an underscore and loginfilename.
			// With no file, the list stays empty and m_LastAccount stays a fresh account.
			string fullName = NetFilePath.instance.m_LoginInfoPath + NetFilePath.instance.UserID + "_" + NetFilePath.loginfilename;
			if (File.Exists (fullName)) {
				FileStream file = null;
				file = File.OpenRead (fullName);
				byte[] data = new byte[file.Length];
				file.Read(data, 0, (int)file.Length);
				MemoryStream mem = new MemoryStream(data);
				while (mem.Position != file.Length)
				{
					LoginAccount account = new LoginAccount();
					// Each record is preceded by its 7-bit encoded length, which is read to step
					// past the prefix. A prefix cut short at the end throws EndOfStreamException
					// out of init, because it sits outside the try.
					uint length = Read7BitEncodedInt(mem);
					// A record that fails to deserialize is logged and skipped, and the loop goes
					// on from wherever the stream stopped.
					try
					{
						account = PBSerializer.NDeserialize<LoginAccount>(mem);
						m_AccountLists.Add(account);
					}
					catch (Exception e)
					{
						Debug.Log("锦鲤：CommLoginManager" + e.Message);
					}
				}
				file.Close();
			
				// The loop only ever takes element 0, so in a non-empty list the first entry
				// becomes the account in use.
				for(int i=0; i< m_AccountLists.Count; ++i)
				{
					if(i==0)
					{
						m_LastAccount = m_AccountLists[i];
						break;
					}
				}
			}
		}

		void saveAccount(LoginAccount account)
		{
			// Example: for [A, B, C] and an updated B, B is removed from index 1 and reinserted
			// there. An account not in the list goes to index 0, the entry init loads first.
			int deleteIndex = 0;
			for (int i=0; i<m_AccountLists.Count; ++i) {
				LoginAccount oldAccount = m_AccountLists[i];
				if ((oldAccount.loginID == account.loginID) && (oldAccount.loginType == account.loginType)) {
					m_AccountLists.RemoveAt (i);
					deleteIndex = i;
					break;
				}
			}
			if (m_AccountLists.Count > 0) {
				m_AccountLists.Insert (deleteIndex, account);
			} else {
				m_AccountLists.Add (account);
			}
			this.saveAllAccount (m_AccountLists);
		}
		
		/// <summary>
		/// Writes every record, each after its 7-bit encoded length, into the one file init reads,
		/// replacing what the file held.
		/// </summary>
		void saveAllAccount(List<LoginAccount> accountList)
		{
			MemoryStream m = new MemoryStream ();
			try {
				for(int i=0; i<accountList.Count; ++i){
					MemoryStream mem = new MemoryStream();
					PBSerializer.NSerialize(mem, accountList[i]);
					// Four bytes hold lengths below 2^28 (268,435,456); a longer record would need
					// a fifth byte and would end in the catch below.
					byte[] datalen = new byte[4];
					m.Write(datalen, 0, Write7BitEncodedInt(datalen, 0, (int)mem.Length));
					mem.WriteTo(m);
				}

				string path = NetFilePath.instance.SaveAccountFilePath();
				FileStream file;
				// FileMode.Truncate needs an existing file, so the first save uses File.Create;
				// either way the old contents are gone.
				if (!File.Exists(path))
				{
					file = File.Create(path);
				}
				else
				{
					file = new FileStream(path, FileMode.Truncate);
				}

				// GetBuffer returns the whole internal array, which can be longer than what was
				// written, so only m.Length bytes are copied out.
				byte[] buffer = m.GetBuffer();
				byte[] savedate = new byte[m.Length];
				for (int index = 0; index < m.Length; ++index)
				{
					savedate[index] = buffer[index];
				}
				file.Write(savedate, 0, savedate.Length);
				file.Flush();
				file.Close();
			} catch (Exception e) {
				Debug.Log("锦鲤：saveAllAccount!\n" + e.Message);
			}
		}
		
		void deleteconfig()
		{
			deleteAccountInfoFile (NetFilePath.loginfilename);
			deleteAccountInfoFile (NetFilePath.loginhistoryfilename);
		}

		void deleteAccountInfoFile(string fullName)
		{
			// Example: UserID 123 gives m_LoginInfoPath + "123_" + fullName, the same naming init
			// uses.
			string path = NetFilePath.instance.m_LoginInfoPath + NetFilePath.instance.UserID + "_" + fullName;
			if (File.Exists (path)) {
				File.Delete (path);
			}
		}

		void saveConfig(LoginAccount account)
		{
			this.saveAccount (account);
		}

		public void OnLoginOut()
		{
			DebugTAG.Log(DebugTAG.APP_TAG, "CommLogin OnLoginOut =================");
			// Only the in-memory account is replaced; the account list and the saved file keep
			// their entries.
			m_LastAccount = new LoginAccount ();
		}
		
		public void resetAccount()
		{
			m_LastAccount = new LoginAccount ();
		}

		public void setLoginController(ICommLoginController controller)
		{
			mLoginController = controller;
		}

		public void initAccountByGuestLogin()
		{
			Debug.Log ("CommLogin initAccountByGuestLogin");
			// A guest already in use keeps its tickets. Otherwise, the tickets of any saved guest
			// account for NetFilePath's Guid are copied in before the id and type are switched.
			if (m_LastAccount.loginType != (uint)ELoginType.EGuestLogin) {
				this.initAccountWithLoginIDAndType (
					NetFilePath.instance.Guid,
					ELoginType.EGuestLogin);
			}
			// m_ramdomKey becomes the empty string here, not null, so LoginCheck does not stop at
			// its null test.
			this.setMemLoginAccountBaseInfo (NetFilePath.instance.Guid,
			                                "",
			                                ELoginType.EGuestLogin);
			
		}

		public void initAccountByQQLogin()
		{
		}
		
		public void saveAccountByQQLogin()
		{
		}

		public void TicketOutOfDateCheck()
		{
			if (m_LastAccount != null) {
				// An expiry at or before now counts as out of date: with now at 1000, an
				// expiredtime1 of 1000 logs and 1001 does not, and a fresh account's 0 always
				// logs. This method only logs.
				uint now = (uint)TimestampHelper.GetTimestamp ();
				if (m_LastAccount.loginType == (uint)ELoginType.EQQLogin) {
					if (now >= this.m_LastAccount.expiredtime1) {
						Debug.Log ("token1 Time is Out Of Date ");
					}
				} else if (m_LastAccount.loginType == (uint)ELoginType.ESMSLogin) {
					if (now >= this.m_LastAccount.expiredtime1) {
						Debug.Log ("token1 Time is Out Of Date ");
					}
				}
				//guest account
				else if (m_LastAccount.loginType == (uint)ELoginType.EGuestLogin) {
					if (now >= this.m_LastAccount.expiredtime2) {
						Debug.Log ("token2 Time is Out Of Date ");
					}
				}
			}
		}
			
		/// <summary>
		/// Trades an expired slot-1 ticket of an EQQLogin or ESMSLogin account for a guest ticket,
		/// with the Guid sent in the password field. Guests and unexpired tickets send nothing.
		/// </summary>
		void TicketExchange()
		{
			if (this.m_LastAccount != null) {
				uint now = (uint)TimestampHelper.GetTimestamp ();
				if (this.m_LastAccount.loginType == (uint)ELoginType.EQQLogin) {
					if (now >= m_LastAccount.expiredtime1) {
						Debug.Log ("用qq票据交换一个游客的票据（由于过期）");
						// A null or malformed ticket1 makes Convert.FromBase64String throw; the
						// exception is logged and no request is sent.
						try {
							ExchangeTicket (m_LastAccount.loginID,
						               NetFilePath.instance.Guid,
						               Convert.FromBase64String (m_LastAccount.ticket1),
						               ELoginType.EGuestLogin);
						} catch (Exception e) {
							Debug.Log(e.ToString());
						}
					}
				} else if (this.m_LastAccount.loginType == (uint)ELoginType.ESMSLogin) {
					if (now >= this.m_LastAccount.expiredtime1) {
						Debug.Log ("ExchangeTicket");
						try {
							ExchangeTicket (m_LastAccount.loginID,
						               NetFilePath.instance.Guid,
						               Convert.FromBase64String (m_LastAccount.ticket1),
						               ELoginType.EGuestLogin);
						} catch (Exception e) {
							Debug.Log(e.ToString());
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets only the id, password and type. Tickets stay as they are, so a later CommLogin
		/// sends whatever the matching slot already holds.
		/// </summary>
		void setMemLoginAccountBaseInfo(string LoginId,string md5pwd,ELoginType type)
		{
			m_LastAccount.SetAccountBaseInfo (LoginId, md5pwd);
			m_LastAccount.loginType = (uint)type;
			m_ramdomKey = md5pwd;
		}

		public void LoginCheck()
		{
			// Logs in only while neither slot has a session key and a password has been set; an
			// EQQLogin account sends nothing.
			if ((m_LastAccount.session_key1 == null) && (m_LastAccount.session_key2 == null)) {
				if (m_ramdomKey == null) {
					return;
				}
				if (m_LastAccount.loginType == (uint)ELoginType.EQQLogin) {
				} else if (m_LastAccount.loginType == (uint)ELoginType.ESMSLogin) {
					// An ESMSLogin account logs in under NetFilePath's UserID, not under
					// m_LastAccount.loginID.
					CommLogin(NetFilePath.instance.UserID,m_ramdomKey,ELoginType.ESMSLogin);
				} else if (m_LastAccount.loginType == (uint)ELoginType.EGuestLogin) {
					this.CommLogin (NetFilePath.instance.Guid,
					                m_ramdomKey,
					                ELoginType.EGuestLogin);
				}
			}
		}

		public void didRecivedMsg(MsgInfo msg)
		{
			if (msg == null) {
				return ;
			}
			// Branches are tried in the order register, modify, login, exchange; the first
			// sequence id that matches takes the message.
			if (msg.seqID == m_CommRegisterReq) {
				Rsp rsp = MsgCoder.DecodeRsp(msg);
				// A reply for another subcmd is ignored, and one that fails to decode reports
				// EUnknown when a controller is set.
				if (rsp == null || rsp.subcmd == (uint)CMD_ID.CMD_COMMON_REGISTER) {
					if (rsp == null) {
						if (this.mLoginController != null) {
							ELoginResult result = ELoginResult.EUnknown;
							this.mLoginController.NotifyCommRegisterResult(result);
						}
					} else {
						// Both decoded outcomes call mLoginController without a null check, so a
						// controller must be set before CommRegister.
						if (rsp.result == (uint)ELoginResult.ESuccess) {
							// An RSA key is requested under the id in memory, typed ESMSLogin,
							// before the controller hears of success.
							EncrptyKeyManager.Instance.getRSA(this.m_LastAccount.loginID,
						                                  ELoginType.ESMSLogin);
							this.mLoginController.NotifyCommRegisterResult(ELoginResult.ESuccess);
						} else {
							ELoginResult result = ELoginResult.EFailed;
							this.mLoginController.NotifyCommRegisterResult(result);
						}
					}
				}
			} else if (msg.seqID == m_ModifyUserPasswdReq) {
				Rsp rsp = MsgCoder.DecodeRsp(msg);
				// Same handling as registration, reported through NotifyCommModifyPwdResult.
				if (rsp == null || rsp.subcmd == (uint)CMD_ID.CMD_MODIFY_USER_PASSWD) {
					if (rsp == null) {
						if (this.mLoginController != null) {
							ELoginResult result = ELoginResult.EUnknown;
							this.mLoginController.NotifyCommModifyPwdResult(result);
						}
					} else {
						if (rsp.result == (uint)ELoginResult.ESuccess) {
							EncrptyKeyManager.Instance.getRSA(this.m_LastAccount.loginID,
				                                  ELoginType.ESMSLogin);
							this.mLoginController.NotifyCommModifyPwdResult(ELoginResult.ESuccess);
						} else {
							ELoginResult result = ELoginResult.EFailed;
							this.mLoginController.NotifyCommModifyPwdResult(result);
						}
					}
				}
			

			} else if (msg.seqID == m_CommLoginReq) {
				LoginRsp rsp = MsgCoder.DecodeLoginRsp(msg);
				if (rsp == null) {
					// A reply that fails to decode goes to IllegalEncryptKey and is reported as
					// EResetPwd.
					MsgCoder.IllegalEncryptKey (msg);
					if (this.mLoginController != null) {
						ELoginResult result = ELoginResult.EResetPwd;
						this.mLoginController.NotifyCommLoginResult (result);
					}
				
				} else {
					if (rsp.baseMsg.result == (uint)ELoginResult.EFailed) {
						// An ILLEGAL_REQ error retries the login as ESMSLogin when a session key
						// exists, and otherwise fetches a new RSA key first. The controller is not
						// told in either case.
						if (msg.ErrorCode == (int)ENetError.ILLEGAL_REQ) {
							if (EncrptyKeyManager.Instance.mKey != null) {
								this.CommLogin (m_LastAccount.loginID,
								                m_ramdomKey,
								                ELoginType.ESMSLogin);
							} else {
								QueryRSAKey ();
							}
						} else {
							// Any other failure is reported as EFailed and deletes the saved RSA
							// public key of this login id.
							ELoginResult result = ELoginResult.EFailed;
							if (this.mLoginController != null) {
								this.mLoginController.NotifyCommLoginResult (result);
							}
							if (result == ELoginResult.EFailed) {
								EncrptyKeyManager.Instance.deleteRSAPublicKey (this.m_LastAccount.loginID);
							}
						}
					} else if (rsp.baseMsg.result == (uint)ELoginResult.EPasswdExpired) {
						// An expired password is passed to AccountDao with the id and type; the
						// controller is not notified.
						AccountDao.Instance.update(this.m_LastAccount.loginID,
						                           this.m_LastAccount.loginType,
						                           this.m_ramdomKey);
					} else {
						if (rsp.baseMsg.result == (uint)ELoginResult.ESuccess) {
							// The controller hears of success before the tickets are stored and
							// handed to NetManager.
							this.RegisterXingeToken (1);
							ELoginResult result = ELoginResult.ESuccess;
							if (this.mLoginController != null) {
								this.mLoginController.NotifyCommLoginResult (result);
							}
							// The ticket count picks the path: 1 keeps the account's own id and
							// makes it ESMSLogin, 2 takes the id from the reply and also sets the
							// config's loginId, and 0 or more than 2 stores nothing.
							switch (rsp.ticket.Count) {
							case 0:
								break;
							case 1:
								Manager.UserManager.instance.self.setUserUid (this.m_LastAccount.loginID);
								NetFilePath.instance.UserID = this.m_LastAccount.loginID;
								m_LastAccount.setTicketInfo (rsp.ticket [0]);
								m_LastAccount.loginType = (uint)ELoginType.ESMSLogin;
								this.resetTicketInfo ();
								break;
							case 2:
								config.AccoutConfig.loginId = rsp.loginId;
								Manager.UserManager.instance.self.setUserUid (rsp.loginId);
								NetFilePath.instance.UserID = rsp.loginId;
								foreach (TicketMsg ticket in rsp.ticket) {
									m_LastAccount.setTicketInfo (ticket);
								}
								this.resetTicketInfo ();
								break;
							default:
								break;
							}
						}
					}
				}

			} else if (msg.seqID == m_ExchangeTicketReq) {
				TicketExchangeRsp rsp = MsgCoder.DecodeTicketExchangeRsp(msg);
				// A reply that fails to decode reports EUnknown; a decoded one that is not
				// ESuccess changes nothing and is not reported.
				if (rsp == null) {
					if (this.mLoginController != null) {
						ELoginResult result = ELoginResult.EUnknown;
						this.mLoginController.NotifyCommLoginResult(result);
					}
				} else {
					if (rsp.baseMsg.result == (uint)ELoginResult.ESuccess) {
						// Only an account that is neither QQ nor COMM becomes GUEST before the new
						// ticket is stored.
						if (m_LastAccount.loginType != (uint)ELoginType.EQQLogin && m_LastAccount.loginType != (uint)ELoginType.ESMSLogin) {
							m_LastAccount.loginType = (uint)ELoginType.EGuestLogin;
						} else {
							this.resetTicketInfo();
						}
						// Stored after any type change, into the slot of the account's type.
						m_LastAccount.setTicketInfo(rsp.msg);
					}
				}
			}
		}

		/// <summary>
		/// Every branch but the login's calls mLoginController without a null check; the login
		/// check at the start runs with no controller set.
		/// </summary>
		public void NotifyError(MsgInfo msg)
		{
			if (msg.seqID == m_CommRegisterReq) {
				ELoginResult result = ELoginResult.ENetworkError;
				mLoginController.NotifyCommRegisterResult(result);
			} else if (msg.seqID == m_ModifyUserPasswdReq) {
				ELoginResult result = ELoginResult.ENetworkError;
				mLoginController.NotifyCommModifyPwdResult(result);
			} else if (msg.seqID == m_CommLoginReq) {
				Debug.Log ("didLoginNetError");
				ELoginResult result = ELoginResult.ENetworkError;
				if (mLoginController != null) {
					mLoginController.NotifyCommLoginResult(result);
				}
			} else if (msg.seqID == m_ExchangeTicketReq) {
				Debug.Log("didLoginNetError");
				ELoginResult result = ELoginResult.ENetworkError;
				this.mLoginController.NotifyCommLoginResult(result);
			}
		}
		
		public void CommRegister(string login_ID, string md5_pws, string verify_Code, ELoginType loginType)
		{
			// Unlike ModifyUserPasswd, this first replaces the id, password and type in memory, so
			// the success reply asks for an RSA key under the new id.
			this.setMemLoginAccountBaseInfo (login_ID, md5_pws, loginType);
			CommLReq req = new CommLReq();
			req.res_code = (uint)ELoginResource.MOBILE;
			req.cmd = (uint)ECommand.Login;
			req.subcmd = (uint)CMD_ID.CMD_COMMON_REGISTER;
			req.version = (uint)ProtocalVersion.EPV_100;
			req.loginId = login_ID;
			req.md5Pwds = md5_pws;
			req.loginType = (uint)loginType;
			req.authstr = verify_Code;
			// mKey is the session key EncrptyKeyManager made on its last RSA reply. It is null
			// before any reply arrives and after the connection drops.
			req.sessionKey = EncrptyKeyManager.Instance.mKey;
			Manager.NetManager.Instance.sendPacket(req);
			m_CommRegisterReq = req.sequenceID;
		}
			
		public void ModifyUserPasswd(string login_ID, string md5_pws, string verify_Code, ELoginType loginType)
		{
			// Leaves m_LastAccount untouched, so the success reply asks for an RSA key under the
			// id already in memory.
			CommLReq req = new CommLReq();
			req.res_code = (uint)ELoginResource.MOBILE;
			req.cmd = (uint)ECommand.Login;
			req.subcmd = (uint)CMD_ID.CMD_MODIFY_USER_PASSWD;
			req.version = (uint)ProtocalVersion.EPV_100;
			req.loginId = login_ID;
			req.md5Pwds = md5_pws;
			req.loginType = (uint)loginType;
			req.authstr = verify_Code;
			req.sessionKey = EncrptyKeyManager.Instance.mKey;
			Manager.NetManager.Instance.sendPacket(req);
			m_ModifyUserPasswdReq = req.sequenceID;
		}
		
		public void CommLogin(string login_ID,string md5_pws,ELoginType loginType)
		{
			this.setMemLoginAccountBaseInfo (login_ID, md5_pws, loginType);
			LoginReq req = new LoginReq();
			req.subcmd = (uint)CMD_ID.CMD_COMMON_LOGIN;
			req.resource = (uint)ELoginResource.MOBILE;
			req.loginType = (uint)loginType;
			req.version = (uint)ProtocalVersion.EPV_100;
			req.loginid = login_ID;
			req.md5Pwds = md5_pws;
			req.sessionKey = EncrptyKeyManager.Instance.mKey;
			
			TicketMsg perTicketMsg = new TicketMsg();
			
			// The previous ticket, session key and expiry of the matching slot are sent along; for
			// any other type, an empty TicketMsg is still added.
			if (loginType == ELoginType.EGuestLogin) {
				perTicketMsg.ticket = MsgCoder.FromBase64(m_LastAccount.ticket2);
				perTicketMsg.session_key = MsgCoder.FromBase64(m_LastAccount.session_key2);
				perTicketMsg.expired_time = m_LastAccount.expiredtime2;
			} else if ((loginType == ELoginType.ESMSLogin) || (loginType == ELoginType.EQQLogin)) {
				perTicketMsg.ticket = MsgCoder.FromBase64(m_LastAccount.ticket1);
				perTicketMsg.session_key = MsgCoder.FromBase64(m_LastAccount.session_key1);
				perTicketMsg.expired_time = m_LastAccount.expiredtime1;
			}
			req.tickets.Add(perTicketMsg);
			
			Manager.NetManager.Instance.sendPacket(req);
			// The sequence id is read after sendPacket; the reply is handled in a later frame, when it
			// is stored.
			m_CommLoginReq = req.sequenceID;
		}

		void ExchangeTicket(string login_ID, string md5_pws, byte[] oldTicket, ELoginType loginType)
		{
			TicketExchangeReq req = new TicketExchangeReq();
			req.subcmd = (uint)CMD_ID.CMD_EXCHANGE_TICKET;
			req.loginId = login_ID;
			req.md5Pwds = md5_pws;
			req.oldTicket = oldTicket;
			req.loginType = (uint)loginType;
			req.sessionKey = EncrptyKeyManager.Instance.mKey;
			Manager.NetManager.Instance.sendPacket(req);
			m_ExchangeTicketReq = req.sequenceID;
		}

		/// <summary>
		/// Created on first use without init, which must still be called before the account
		/// methods.
		/// </summary>
		public static CommLoginManager Instance
		{
			get {
				if (g_Instance == null) {
					g_Instance = new CommLoginManager ();
				}
				return g_Instance;
			}
		}

		/// <summary>
		/// The account's ticket (its own, else its guest one) goes into every request header from
		/// now on, and the account is saved as the last used.
		/// </summary>
		void resetTicketInfo()
		{
			Manager.NetManager net = Manager.NetManager.Instance;
			net.loginType = m_LastAccount.loginType;
			net.loginId = m_LastAccount.loginID;
			net.ticket = MsgCoder.FromBase64 (m_LastAccount.ticket1 ?? m_LastAccount.ticket2);
			net.sessionKey = MsgCoder.FromBase64 (m_LastAccount.session_key1 ?? m_LastAccount.session_key2);
			this.saveConfig (m_LastAccount);
			ZalvoLio.Venus.Data.User.LoadLoggedIn();
		}

		void QueryRSAKey()
		{
			EncrptyKeyManager.Instance.getRSA (m_LastAccount.loginID, (ELoginType)m_LastAccount.loginType);
		}

		/// <summary>
		/// Push (Xinge) registration is not part of this build.
		/// </summary>
		void RegisterXingeToken(int type)
		{
		}

		/// <summary>
		/// A length as BinaryWriter writes it: seven bits a byte, low bits first, the top bit set
		/// while more bytes follow.
		/// </summary>
		static uint Read7BitEncodedInt(Stream stream)
		{
			uint value = 0;
			for (int shift = 0; ; shift += 7) {
				int b = stream.ReadByte ();
				if (b < 0) {
					throw new EndOfStreamException ();
				}
				// Example: the bytes 0xAC, 0x02 give 0x2C (44) plus 2 shifted by 7 (256), that is
				// 300. Reading stops at the second byte because its top bit is clear.
				value |= (uint)(b & 0x7f) << shift;
				if ((b & 0x80) == 0) {
					return value;
				}
			}
		}

		/// <summary>
		/// Returns the number of bytes written at offset.
		/// </summary>
		static int Write7BitEncodedInt(byte[] buffer, int offset, int value)
		{
			uint v = (uint)value;
			int count = 0;
			// Example: 300 (0x12C) writes 0xAC, then 0x02, and returns 2; values below 128 take
			// one byte.
			while (v >= 0x80) {
				buffer [offset + count++] = (byte)(v | 0x80);
				v >>= 7;
			}
			buffer [offset + count++] = (byte)v;
			return count;
		}
	}
}
