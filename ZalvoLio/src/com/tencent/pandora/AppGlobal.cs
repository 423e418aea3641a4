/*
 * Holds compile-time constants for networking: timeouts, limits, buffer sizes, flags, and server
 * and picture-service endpoints, with no state or behavior of its own.
 */
namespace com.tencent.pandora
{
	/// <summary>
	/// Every member is const, so its value is copied into each referencing assembly at build time,
	/// and changing one means rebuilding the callers too.
	/// </summary>
	public class AppGlobal
	{
		public const int HTTP_READWRITE_TIMEOUT = 120000;

		public const int HTTP_CONN_TIMEROUT = 20000;

		public const int MAX_CONNECTON = 3;

		public const int HTTP_BUFFER_LEN = 512;

		public const string UserAgent = "Unity4.0 Test";

		public const string NetEventName = "NetEventReport";

		public const int NET_DETECT_INTERVAL = 2000;

		public const double MAX_DISTANCE_CHANGED = 5000.0;

		public const int HearBeatInterval = 32000;

		/// <summary>
		/// 1048576 is 1024 × 1024.
		/// </summary>
		public const int BUFFER_LEN = 1048576;

		public const int MAX_SENDQUEUE = 64;

		public const int SOCKET_RECV_TIMEOUT = 60000;

		/// <summary>
		/// Because these bools are const, the compiler can fold away any branch that tests them.
		/// </summary>
		public const bool isPublish = false;

		public const int DEFAULT_RETRY_TIMES = 1;

		public const int REQ_HEATBEAT_TIMEOUT = 32;

		public const int REQ_TIMEOUT = 20;

		public const bool OpenNetResponseTest = false;

		public const bool openDeveloperAddress = false;

		public const string DevelopServerAddress = "10.12.234.139";

		public const int DevelopServerPort = 12001;

		public const string TestServer = "203.0.113.10";

		public const int TestServerPort = 12001;

		public const string Test_UPLOAD_PIC_ADDRESS = "203.0.113.10";

		public const string Test_DOWNLOAD_PIC_ADDRESS = "http://203.0.113.11:80/";

		public const string Test_PIC_HOST = "pic.example";

		/// <summary>
		/// Five numbered address and port pairs follow, and entries 3 and 4 repeat the values of
		/// entry 0.
		/// </summary>
		public const string ServerAddress0 = "203.0.113.12";

		public const int ServerPort0 = 12000;

		public const string ServerAddress1 = "203.0.113.13";

		public const int ServerPort1 = 12000;

		public const string ServerAddress2 = "203.0.113.14";

		public const int ServerPort2 = 12000;

		public const string ServerAddress3 = "203.0.113.12";

		public const int ServerPort3 = 12000;

		public const string ServerAddress4 = "203.0.113.12";

		public const int ServerPort4 = 12000;

		/// <summary>
		/// Upload addresses are numbered 0 to 4 like the server pairs, and entries 3 and 4 repeat
		/// entry 0.
		/// </summary>
		public const string UPLOAD_PIC_ADDRESS0 = "203.0.113.15";

		public const string UPLOAD_PIC_ADDRESS1 = "203.0.113.16";

		public const string UPLOAD_PIC_ADDRESS2 = "203.0.113.17";

		public const string UPLOAD_PIC_ADDRESS3 = "203.0.113.15";

		public const string UPLOAD_PIC_ADDRESS4 = "203.0.113.15";

		public const string DOWNLOAD_PIC_ADDRESS = "http://pic.example/";

		public const string PIC_HOST = "pic.example";
	}
}
