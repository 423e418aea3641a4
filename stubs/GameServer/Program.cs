// Stands in for the game's server: starts GameServer on 127.0.0.1 and runs until Ctrl+C.
// Usage: GameServer [port]; without an argument the port comes from ZALVOLIO_SERVER_PORT, else 18600.
// Port 0 takes any free port. The first line printed is "listening on 127.0.0.1:PORT". Its HTTP side (HttpSide)
// listens on ZALVOLIO_HTTP_PORT, else 18601, and prints "http on 127.0.0.1:PORT".
using System;
using System.Threading;

namespace ZalvoLio.Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string text = (args.Length > 0) ? args[0] : Environment.GetEnvironmentVariable("ZALVOLIO_SERVER_PORT");
            int port = 18600;
            if (!string.IsNullOrEmpty(text) && !int.TryParse(text, out port))
            {
                Console.Error.WriteLine("usage: GameServer [port]   (or ZALVOLIO_SERVER_PORT; 0 = any free port)");
                return 2;
            }
            GameServer server = new GameServer();
            Console.WriteLine("listening on 127.0.0.1:" + server.Start(port));
            server.Log = Console.Out;
            string httpText = Environment.GetEnvironmentVariable("ZALVOLIO_HTTP_PORT");
            int httpPort = 18601;
            if (!string.IsNullOrEmpty(httpText) && !int.TryParse(httpText, out httpPort))
            {
                Console.Error.WriteLine("ZALVOLIO_HTTP_PORT is not a port: " + httpText);
                return 2;
            }
            HttpSide http = new HttpSide();
            Console.WriteLine("http on 127.0.0.1:" + http.Start(httpPort));
            http.Log = Console.Out;
            ManualResetEventSlim stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            http.Stop();
            server.Stop();
            return 0;
        }
    }
}
