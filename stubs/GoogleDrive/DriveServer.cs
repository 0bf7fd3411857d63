// Stand-in for the Google Drive service: the v3 REST API (files, about, media upload and download)
// and the page that the connectivity check requests, over HTTP on 127.0.0.1. Files live in memory.
// Sign-in is not checked: the access token, if any, is ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GoogleDriveStub
{
    public sealed class DriveServer : IDisposable
    {
        public const string FolderMimeType = "application/vnd.google-apps.folder";

        public DriveServer()
        {
            root = new Node { Id = "0AStandInRootFolder", Name = "My Drive", MimeType = FolderMimeType, Modified = DateTime.UtcNow };
            nodes[root.Id] = root;
        }

        /// <summary>
        /// "http://127.0.0.1:port/" once started.
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// What the about request reports as the account.
        /// </summary>
        public string AccountEMail { get; set; }

        /// <summary>
        /// API requests wait this long before they are answered (until the server stops).
        /// </summary>
        public int DelayMilliseconds { get; set; }

        public string RootId
        {
            get { return root.Id; }
        }

        public void Start()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Address = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            Thread thread = new Thread(Listen) { IsBackground = true, Name = "DriveServer" };
            thread.Start();
        }

        /// <summary>
        /// Adds a file (content given) or a folder (content null) and returns its id.
        /// </summary>
        public string Add(string parentId, string name, byte[] content)
        {
            lock (nodes)
            {
                Node node = NewNode(name, content == null ? FolderMimeType : "application/octet-stream", Resolve(parentId));
                node.Content = content;
                return node.Id;
            }
        }

        public void Dispose()
        {
            release.Set();
            try
            {
                listener.Close();
            }
            catch (Exception)
            {
            }
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Handle(context); });
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (path != "/" && DelayMilliseconds > 0)
                {
                    release.WaitOne(DelayMilliseconds);
                }
                byte[] body;
                using (MemoryStream received = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(received);
                    body = received.ToArray();
                }
                lock (nodes)
                {
                    try
                    {
                        Route(context, context.Request.HttpMethod, path, ParseQuery(context.Request.Url.Query), body);
                    }
                    catch (Exception ex) when (!(ex is HttpListenerException))
                    {
                        Error(context, 400, ex.Message);
                    }
                }
            }
            catch (Exception)
            {
                try
                {
                    context.Response.Abort();
                } catch (Exception)
                {
                }
            }
        }

        private void Route(HttpListenerContext context, string method, string path, Dictionary<string, string> query, byte[] body)
        {
            const string files = "/drive/v3/files", upload = "/upload/drive/v3/files";
            string fileId = null;
            if (path.StartsWith(files + "/"))
            {
                fileId = Uri.UnescapeDataString(path.Substring(files.Length + 1));
                path = files + "/*";
            } else if (path.StartsWith(upload + "/"))
            {
                fileId = Uri.UnescapeDataString(path.Substring(upload.Length + 1));
                path = upload + "/*";
            }
            Node node = fileId == null ? null : Resolve(fileId);
            if (fileId != null && node == null)
            {
                Error(context, 404, "File not found: " + fileId + ".");
                return;
            }

            switch (method + " " + path)
            {
                case "GET /":
                    Reply(context, 200, "text/html", Encoding.UTF8.GetBytes("<html><body>Drive</body></html>"));
                    break;
                case "GET /drive/v3/about":
                    Json(context, new AboutResource { User = new UserResource { Kind = "drive#user", EmailAddress = AccountEMail } });
                    break;
                case "GET " + files:
                    List(context, query);
                    break;
                case "POST " + files:
                    {
                        FileResource metadata = Read<FileResource>(body);
                        Json(context, Describe(Create(metadata, metadata.MimeType ?? "application/octet-stream", new byte[0])));
                    }
                    break;
                case "GET " + files + "/*":
                    if (Value(query, "alt") != "media")
                    {
                        Json(context, Describe(node));
                    } else if (node.Content == null)
                    {
                        Error(context, 403, "Only files with binary content can be downloaded.");
                    } else
                    {
                        Reply(context, 200, "application/octet-stream", node.Content);
                    }
                    break;
                case "PATCH " + files + "/*":
                    {
                        // Only a new name is applied. The other metadata fields, and the
                        // addParents and removeParents query parameters the Drive API uses to move
                        // a file, are ignored here, so a file keeps its parent.
                        FileResource metadata = Read<FileResource>(body);
                        if (metadata.Name != null)
                        {
                            node.Name = metadata.Name;
                        }
                        node.Modified = DateTime.UtcNow;
                        Json(context, Describe(node));
                    }
                    break;
                case "DELETE " + files + "/*":
                    if (node == root)
                    {
                        Error(context, 403, "The root folder cannot be deleted.");
                        break;
                    }
                    Remove(node);
                    Reply(context, 204, null, null);
                    break;
                // Any upload POST is parsed as multipart and the uploadType parameter is not read.
                // The media and resumable uploads the Drive API also offers fail here with 400,
                // because their bodies are not two-part multipart bodies.
                case "POST " + upload:
                    UploadMultipart(context, body);
                    break;
                // The whole request body becomes the content, whatever uploadType says. A
                // multipart update, which the Drive API splits into metadata and media, would
                // store the raw multipart bytes here and leave the name unchanged.
                case "PATCH " + upload + "/*":
                    if (node.Content == null)
                    {
                        Error(context, 400, "A folder has no content.");
                        break;
                    }
                    node.Content = body;
                    node.Modified = DateTime.UtcNow;
                    Json(context, Describe(node));
                    break;
                default:
                    Error(context, 404, "Not found.");
                    break;
            }
        }

        /// <summary>
        /// Understands the terms "'id' in parents", "name = 'x'" and "trashed = false" joined by "and".
        /// </summary>
        private void List(HttpListenerContext context, Dictionary<string, string> query)
        {
            string q = Value(query, "q") ?? "";
            string parent = null, name = null;
            int at = 0;
            // Each term is matched where the last one ended, and anything left over is answered
            // with 400. The Drive API also accepts terms such as mimeType =, contains, or, not and
            // trashed = true, and this stub rejects them all. The accepted trashed = false filters
            // nothing, because DELETE removes a file outright and nothing is ever in the trash.
            for (Match term = QueryTerm.Match(q); term.Success && term.Index == at && term.Length > 0; term = term.NextMatch())
            {
                if (term.Groups["parent"].Success) parent = Unquote(term.Groups["parent"].Value);
                if (term.Groups["name"].Success) name = Unquote(term.Groups["name"].Value);
                at = term.Index + term.Length;
            }
            if (at != q.Length)
            {
                Error(context, 400, "Invalid Value");
                return;
            }

            Node parentNode = parent == null ? null : Resolve(parent);
            // Every match comes back in this one list. The pageSize, pageToken, orderBy and fields
            // parameters are ignored and no nextPageToken is sent, whereas the Drive API returns
            // list results in pages.
            FileList list = new FileList { Kind = "drive#fileList", Files = new List<FileResource>() };
            foreach (Node node in nodes.Values)
            {
                if ((parent == null || node.Parent == parentNode) && (name == null || node.Name == name) && node != root)
                {
                    list.Files.Add(Describe(node));
                }
            }
            Json(context, list);
        }

        private void UploadMultipart(HttpListenerContext context, byte[] body)
        {
            string contentType = context.Request.ContentType ?? "";
            int boundaryAt = contentType.IndexOf("boundary=");
            if (boundaryAt < 0)
            {
                Error(context, 400, "Multipart body expected.");
                return;
            }
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + contentType.Substring(boundaryAt + 9).Trim('"'));
            List<byte[]> parts = new List<byte[]>();
            int start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                int partStart = start + delimiter.Length;
                int next = IndexOf(body, delimiter, partStart);
                if (next < 0)
                {
                    break;
                }
                // A part is "\r\n", its headers, an empty line, its body and "\r\n" before the next delimiter.
                int bodyStart = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), partStart) + 4;
                int bodyEnd = next - 2;
                byte[] part = new byte[Math.Max(0, bodyEnd - bodyStart)];
                Array.Copy(body, bodyStart, part, 0, part.Length);
                parts.Add(part);
                start = next;
            }
            if (parts.Count != 2)
            {
                Error(context, 400, "Metadata and media parts expected.");
                return;
            }
            FileResource metadata = Read<FileResource>(parts[0]);
            Json(context, Describe(Create(metadata, metadata.MimeType ?? "application/octet-stream", parts[1])));
        }

        private Node Create(FileResource metadata, string mimeType, byte[] content)
        {
            Node parent = Resolve(metadata.Parents != null && metadata.Parents.Length > 0 ? metadata.Parents[0] : root.Id);
            if (parent == null || parent.Content != null)
            {
                throw new InvalidOperationException("No such folder.");
            }
            Node node = NewNode(metadata.Name ?? "Untitled", mimeType, parent);
            node.Content = mimeType == FolderMimeType ? null : content;
            return node;
        }

        private Node NewNode(string name, string mimeType, Node parent)
        {
            Node node = new Node { Id = "stand-in-" + (++lastId), Name = name, MimeType = mimeType, Parent = parent, Modified = DateTime.UtcNow };
            nodes[node.Id] = node;
            return node;
        }

        private void Remove(Node node)
        {
            nodes.Remove(node.Id);
            foreach (Node child in new List<Node>(nodes.Values))
            {
                if (child.Parent == node)
                {
                    Remove(child);
                }
            }
        }

        private Node Resolve(string id)
        {
            Node node;
            if (id == "root")
            {
                return root;
            }
            return id != null && nodes.TryGetValue(id, out node) ? node : null;
        }

        /// <summary>
        /// Every field is filled in, whatever the fields parameter asks for. Drive v3 returns only
        /// kind, id, name and mimeType unless fields requests more, so callers here see size,
        /// modifiedTime and parents even when they did not ask for them.
        /// </summary>
        private static FileResource Describe(Node node)
        {
            return new FileResource
            {
                Kind = "drive#file",
                Id = node.Id,
                Name = node.Name,
                MimeType = node.MimeType,
                Size = node.Content == null ? null : node.Content.Length.ToString(),
                ModifiedTime = node.Modified.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'"),
                Parents = node.Parent == null ? null : new[] { node.Parent.Id },
            };
        }

        /// <summary>
        /// The error body carries only code and message. The Drive API also sends an errors list
        /// with a reason and a domain for each error, so a caller that reads the reason finds
        /// nothing in this stub's errors.
        /// </summary>
        private static void Error(HttpListenerContext context, int code, string message)
        {
            context.Response.StatusCode = code;
            Json(context, new ErrorResponse { Error = new ErrorResource { Code = code, Message = message } });
        }

        private static void Json(HttpListenerContext context, object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);
                Reply(context, context.Response.StatusCode, "application/json; charset=UTF-8", stream.ToArray());
            }
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            if (contentType != null)
            {
                context.Response.ContentType = contentType;
            }
            body = body ?? new byte[0];
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static T Read<T>(byte[] json)
        {
            using (MemoryStream stream = new MemoryStream(json))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        private static Dictionary<string, string> ParseQuery(string query)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                {
                    values[pair.Substring(0, equals)] = Uri.UnescapeDataString(pair.Substring(equals + 1).Replace('+', ' '));
                }
            }
            return values;
        }

        private static string Value(Dictionary<string, string> values, string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        private static string Unquote(string quoted)
        {
            return Regex.Replace(quoted, @"\\(.)", "$1");
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }

        private static readonly Regex QueryTerm = new Regex(
            @"\G\s*(?:and\s+)?(?:'(?<parent>(?:[^'\\]|\\.)*)'\s+in\s+parents|name\s*=\s*'(?<name>(?:[^'\\]|\\.)*)'|trashed\s*=\s*false)\s*");

        private readonly HttpListener listener = new HttpListener();
        private readonly ManualResetEvent release = new ManualResetEvent(false);
        private readonly Dictionary<string, Node> nodes = new Dictionary<string, Node>();
        private readonly Node root;
        private int lastId;

        private class Node
        {
            public string Id, Name, MimeType;
            public Node Parent;
            public byte[] Content;
            public DateTime Modified;
        }

        [DataContract]
        private class FileResource
        {
            [DataMember(Name = "kind", EmitDefaultValue = false)] public string Kind;
            [DataMember(Name = "id", EmitDefaultValue = false)] public string Id;
            [DataMember(Name = "name", EmitDefaultValue = false)] public string Name;
            [DataMember(Name = "mimeType", EmitDefaultValue = false)] public string MimeType;
            [DataMember(Name = "size", EmitDefaultValue = false)] public string Size;
            [DataMember(Name = "modifiedTime", EmitDefaultValue = false)] public string ModifiedTime;
            [DataMember(Name = "parents", EmitDefaultValue = false)] public string[] Parents;
        }

        [DataContract]
        private class FileList
        {
            [DataMember(Name = "kind")] public string Kind;
            [DataMember(Name = "files")] public List<FileResource> Files;
        }

        [DataContract]
        private class AboutResource
        {
            [DataMember(Name = "user")] public UserResource User;
        }

        [DataContract]
        private class UserResource
        {
            [DataMember(Name = "kind")] public string Kind;
            [DataMember(Name = "emailAddress")] public string EmailAddress;
        }

        [DataContract]
        private class ErrorResponse
        {
            [DataMember(Name = "error")] public ErrorResource Error;
        }

        [DataContract]
        private class ErrorResource
        {
            [DataMember(Name = "code")] public int Code;
            [DataMember(Name = "message")] public string Message;
        }
    }
}
