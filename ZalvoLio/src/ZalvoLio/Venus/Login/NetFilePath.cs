using System.IO;
using UnityEngine;

namespace ZalvoLio.Venus.Login
{
	/// <summary>
	/// Where the login files live: the login-info folder under the app's persistent data, file
	/// names prefixed with the user they belong to (UserID, empty until a login sets it). Guid is
	/// the device's identifier, the login id of its guest account.
	/// </summary>
	public class NetFilePath
	{
		public static readonly NetFilePath instance = new NetFilePath();

		public const string loginfilename = "login.dat";
		public const string loginhistoryfilename = "loginhistory.dat";
		public const string RSAfilename = "rsa.pem";

		public string m_LoginInfoPath;
		public string UserID = "";

		NetFilePath()
		{
			m_LoginInfoPath = System.IO.Path.Combine(Application.persistentDataPath, "LoginInfo") + System.IO.Path.DirectorySeparatorChar;
			Directory.CreateDirectory(m_LoginInfoPath);
		}

		public string Guid
		{
			get { return SystemInfo.deviceUniqueIdentifier; }
		}

		public string SaveAccountFilePath()
		{
			return m_LoginInfoPath + UserID + "_" + loginfilename;
		}
	}
}
