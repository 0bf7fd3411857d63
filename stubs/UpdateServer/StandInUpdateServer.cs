// Stand-in for the product update server (outside): listens on 127.0.0.1 only, answers the eight
// request kinds of the update protocol (Packet00) from its ServerData, and serves the files under
// ServerData.FilesRoot to HTTP GET requests on the same port.
// The authorization answer refuses every serial.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Drameza.Server.PacketLib;

namespace UpdateServerStub
{
    public class StandInUpdateServer : IDisposable
    {
        /// <summary>auth_response sent for every serial: the "failed" answer (UpdateMain.AuthResult.Fail_6times).</summary>
        public const int AUTH_REFUSED = 2;

        private readonly TcpListener m_listener;
        private readonly List<Socket> m_clients = new List<Socket>();
        private volatile bool m_stopped;

        public ServerData Data { get; private set; }

        /// <summary>Every request received, as "command|field|field...", in order.</summary>
        public readonly List<string> Requests = new List<string>();

        public int Port { get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; } }

        /// <summary>Where the relative CDN paths point: this server's own HTTP address.</summary>
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        public StandInUpdateServer(ServerData data, int port = 0)
        {
            Data = data;
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Thread thread = new Thread(AcceptLoop) { IsBackground = true, Name = "StandInUpdateServer" };
            thread.Start();
        }

        private void AcceptLoop()
        {
            while (!m_stopped)
            {
                Socket client;
                try { client = m_listener.AcceptSocket(); }
                catch (Exception) { return; }
                lock (m_clients) m_clients.Add(client);
                Thread thread = new Thread(() => Serve(client)) { IsBackground = true };
                thread.Start();
            }
        }

        private void Serve(Socket client)
        {
            try
            {
                while (!m_stopped)
                {
                    byte[] head = ReadExactly(client, Packet00.LEADING_BYTES_LENGTH);
                    if (head == null) break;
                    if (Encoding.ASCII.GetString(head, 0, 4) == "GET ")
                    {
                        ServeFile(client, head);
                        break;
                    }

                    Packet00 request = new Packet00();
                    request.CommBuf = head;
                    int length = request.AnalLeadingBytes();
                    if (length <= 0) break;
                    byte[] body = ReadExactly(client, length);
                    if (body == null) break;
                    request.SetBufferSize(head.Length + length);
                    Array.Copy(body, 0, request.CommBuf, head.Length, length);
                    request.SetDataLength(request.CommBuf.Length);
                    if (!request.AnalCommBuf()) break;

                    lock (Requests) Requests.Add(request.Command + "|" + string.Join("|", request.Fields));

                    if (Data.Mode == ServerMode.Stall)
                        continue;
                    if (Data.Mode == ServerMode.Drop)
                    {
                        client.LingerState = new LingerOption(true, 0);
                        break;
                    }

                    Packet00 reply = Answer(request);
                    if (reply == null) break;
                    client.Send(reply.CommBuf, 0, reply.GetDataLength(), SocketFlags.None);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                client.Close();
                lock (m_clients) m_clients.Remove(client);
            }
        }

        private ProductData FindProduct(string name)
        {
            ProductData product;
            if (name != null && Data.Products.TryGetValue(name, out product)) return product;
            // A product the server does not know gets empty versions and no error.
            return new ProductData();
        }

        private string Cdn(ProductData product)
        {
            if (product.CdnPath.Length == 0 || product.CdnPath.Contains("://")) return product.CdnPath;
            return BaseUrl + product.CdnPath;
        }

        private Packet00 Answer(Packet00 request)
        {
            Packet00 reply = new Packet00();
            string[] f = request.Fields;
            switch (request.Command)
            {
                case Packet00.CMD_REQUEST_URL:
                    reply.MakeDataUpdateURL(Data.DownFlag, Data.Url, Data.UrlErrCode);
                    break;
                case Packet00.CMD_REQUEST_URL_KEY_FF:
                    {
                        ProductData p = FindProduct(f[1]);
                        reply.MakeDataUpdateURLKeyFF(Cdn(p), p.Key, p.ForceUpdate, p.ErrCode, p.Delay);
                        break;
                    }
                case Packet00.CMD_REQUEST_PRODUCT_VERSION:
                    {
                        ProductData p = FindProduct(f[1]);
                        reply.MakeDataProductVersion(p.Project, p.Delta, p.ErrCode, p.Delay);
                        break;
                    }
                case Packet00.CMD_REQUEST_URL_KEY_VERSION_AUTH:
                    {
                        ProductData p = FindProduct(f[1]);
                        reply.MakeDataURL_Key_Version_Auth(Cdn(p), p.Key, p.Project, p.Delta, AUTH_REFUSED, p.ErrCode, p.Delay);
                        break;
                    }
                case Packet00.CMD_REPORT_NETFFICE_LOGIN_STATUS:
                case Packet00.CMD_REPORT_PATCH_STATUS:
                case Packet00.CMD_REPORT_DOWNLOAD_STATUS:
                case Packet00.CMD_REPORT_UPDATE_STATUS:
                    reply.MakeDataEcho(Data.ReportErrCode);
                    break;
                default:
                    return null;
            }
            return reply;
        }

        private void ServeFile(Socket client, byte[] head)
        {
            // Read the request head up to the blank line.
            List<byte> bytes = new List<byte>(head);
            byte[] one = new byte[1];
            while (bytes.Count < 8192 && !EndsWithBlankLine(bytes))
            {
                if (client.Receive(one) <= 0) return;
                bytes.Add(one[0]);
            }
            string requestLine = Encoding.ASCII.GetString(bytes.ToArray()).Split('\n')[0];
            string[] parts = requestLine.Split(' ');
            string relative = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].TrimStart('/')) : string.Empty;

            string root = Path.GetFullPath(string.IsNullOrEmpty(Data.FilesRoot) ? "." : Data.FilesRoot);
            string file = Path.GetFullPath(Path.Combine(root, relative.Replace('\\', '/')));
            byte[] content = null;
            if (file.StartsWith(root, StringComparison.Ordinal) && File.Exists(file))
                content = File.ReadAllBytes(file);

            string header = content != null
                ? "HTTP/1.1 200 OK\r\nContent-Type: application/octet-stream\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n"
                : "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n";
            client.Send(Encoding.ASCII.GetBytes(header));
            if (content != null) client.Send(content);
            client.Shutdown(SocketShutdown.Both);
        }

        private static bool EndsWithBlankLine(List<byte> b)
        {
            int n = b.Count;
            return n >= 4 && b[n - 4] == '\r' && b[n - 3] == '\n' && b[n - 2] == '\r' && b[n - 1] == '\n';
        }

        private static byte[] ReadExactly(Socket socket, int count)
        {
            byte[] buf = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = socket.Receive(buf, read, count - read, SocketFlags.None);
                if (n <= 0) return null;
                read += n;
            }
            return buf;
        }

        public void Dispose()
        {
            m_stopped = true;
            m_listener.Stop();
            lock (m_clients)
            {
                foreach (Socket s in m_clients)
                {
                    try { s.Close(); } catch (Exception) { }
                }
                m_clients.Clear();
            }
        }
    }
}
