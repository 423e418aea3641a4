// Stands in for the game's HTTP file server, on 127.0.0.1. POST /upload takes a multipart/form-data body and keeps the
// file of its first part, answering {"url":"http://127.0.0.1:PORT/files/ID"}; a GET of that url returns the bytes kept
// (404 for any other path). Everything it serves is what it was given, kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZalvoLio.Server
{
    public class HttpSide
    {
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        HttpListener listener;

        /// <summary>When set, one line per request: method, path and the status sent back.</summary>
        public TextWriter Log;
        public int Port { get; private set; }

        /// <summary>Listens on 127.0.0.1:port (0 = any free port) and returns the port bound.</summary>
        public int Start(int port)
        {
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Port = port;
            Task.Run(AcceptLoop);
            return port;
        }

        public void Stop()
        {
            if (listener != null) listener.Close();
        }

        /// <summary>Keeps the bytes and returns the url that serves them.</summary>
        public string Hold(byte[] data)
        {
            string path = "/files/" + Guid.NewGuid().ToString("N");
            lock (files) files[path] = data;
            return "http://127.0.0.1:" + Port + path;
        }

        async Task AcceptLoop()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    _ = Task.Run(() => Serve(context));
                }
            }
            catch (Exception) { }   // Stop closes the listener
        }

        void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            byte[] reply = null;
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/upload")
            {
                MemoryStream body = new MemoryStream();
                request.InputStream.CopyTo(body);
                byte[] file = FirstPart(body.ToArray(), request.ContentType);
                if (file != null) reply = Encoding.UTF8.GetBytes("{\"url\":\"" + Hold(file) + "\"}");
                context.Response.StatusCode = file != null ? 200 : 400;
            }
            else
            {
                lock (files) files.TryGetValue(request.Url.AbsolutePath, out reply);
                context.Response.StatusCode = reply != null ? 200 : 404;
            }
            if (Log != null) Log.WriteLine("http " + request.HttpMethod + " " + request.Url.AbsolutePath + " -> " + context.Response.StatusCode);
            if (reply != null) context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        // The content of the first part: after its headers, up to the next boundary line.
        static byte[] FirstPart(byte[] body, string contentType)
        {
            int at = contentType == null ? -1 : contentType.IndexOf("boundary=", StringComparison.Ordinal);
            if (at < 0) return null;
            byte[] next = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(at + "boundary=".Length));
            int start = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
            int end = start < 0 ? -1 : IndexOf(body, next, start + 4);
            if (end < 0) return null;
            byte[] file = new byte[end - start - 4];
            Array.Copy(body, start + 4, file, 0, file.Length);
            return file;
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
