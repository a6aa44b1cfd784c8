using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SEOTools_YC.Tests
{
    /// <summary>
    /// A small HTTP server on 127.0.0.1 that is also the HTTP proxy while it runs: it answers each
    /// request, whatever host its line names, with Status and the bytes that the test's answer gives
    /// for the request line, and keeps the last request's line, headers and body. (Mono's
    /// HttpListener takes a proxy's request for another host only when it listens on every
    /// address.)
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly IWebProxy previousProxy = WebRequest.DefaultWebProxy;
        public readonly string Url;
        public int Status = 200;
        public string LastHead;
        public byte[] LastBody;

        public TestServer(Func<string, byte[]> answer)
        {
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            WebRequest.DefaultWebProxy = new WebProxy(Url);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    using (client)
                    using (NetworkStream stream = client.GetStream())
                        Serve(stream, answer);
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(NetworkStream stream, Func<string, byte[]> answer)
        {
            StringBuilder head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
                head.Append((char)stream.ReadByte());
            string text = head.ToString();
            Match length = Regex.Match(text, @"Content-Length: (\d+)", RegexOptions.IgnoreCase);
            byte[] body = new byte[length.Success ? int.Parse(length.Groups[1].Value) : 0];
            for (int read = 0; read < body.Length; )
                read += stream.Read(body, read, body.Length - read);
            LastHead = text;
            LastBody = body;
            byte[] reply = text.StartsWith("HEAD") || Status == 204 ? new byte[0] : answer(text.Substring(0, text.IndexOf("\r\n")));
            byte[] status = Encoding.ASCII.GetBytes("HTTP/1.1 " + Status + " Test\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(status, 0, status.Length);
            stream.Write(reply, 0, reply.Length);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = previousProxy;
            listener.Stop();
        }
    }
}
