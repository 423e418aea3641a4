/*
 * A server address: an IP string and a port number.
 */
namespace ZalvoLio.UnityNetwork
{
    public class NetServerInfo
    {
        public string _ip;     //服务器ip
        public int _port;      //服务器端口
    }
}
