namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// NetPing.doPing and doRawSocketPing take lists of these, with one entry per server endpoint.
    /// </summary>
    public class ServerInfo
    {
        public string ip;
        public int port;
        public long roundTripTime;
        public string name;

        /// <summary>The server the client talks to (SettingPage rates the app in its store).</summary>
        public static ServerInfo activeServer = new ServerInfo();
    }
}
