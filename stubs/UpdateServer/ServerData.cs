// Stand-in for the update server's data (outside): what the stand-in server answers, given by a test
// or by a data file on the command line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace UpdateServerStub
{
    /// <summary>One product as the server knows it.</summary>
    public class ProductData
    {
        public string Project = string.Empty;
        public string Delta = string.Empty;
        public string Key = string.Empty;
        /// <summary>Where the product's files are. A path without "://" is served by this server itself.</summary>
        public string CdnPath = string.Empty;
        public int Delay;
        public int ErrCode;
        public bool ForceUpdate;
    }

    /// <summary>How the server treats a request packet.</summary>
    public enum ServerMode
    {
        Normal,
        /// <summary>Reads the request and never answers.</summary>
        Stall,
        /// <summary>Reads the request and resets the connection.</summary>
        Drop
    }

    public class ServerData
    {
        // Product names are looked up as the registry keeps them: ignoring case.
        public readonly Dictionary<string, ProductData> Products = new Dictionary<string, ProductData>(StringComparer.OrdinalIgnoreCase);

        // Answer to the plain URL request.
        public bool DownFlag;
        public string Url = string.Empty;
        public int UrlErrCode;

        /// <summary>Code returned in the echo to every status report.</summary>
        public int ReportErrCode;

        public ServerMode Mode = ServerMode.Normal;

        /// <summary>Folder whose files are served over HTTP on the same port.</summary>
        public string FilesRoot = string.Empty;

        /// <summary>
        /// Reads a data file:
        /// &lt;UpdateServer files="dir" mode="normal|stall|drop" url="" downFlag="0" urlError="0" reportError="0"&gt;
        ///   &lt;Product name="P" project="11" delta="4" key="k" cdn="P/" delay="0" error="0" force="0"/&gt;
        /// &lt;/UpdateServer&gt;
        /// </summary>
        public static ServerData Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            ServerData data = new ServerData();
            // A relative files folder is taken from the data file's folder.
            data.FilesRoot = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file)), root.GetAttribute("files"));
            string mode = root.GetAttribute("mode").ToLowerInvariant();
            data.Mode = mode == "stall" ? ServerMode.Stall : mode == "drop" ? ServerMode.Drop : ServerMode.Normal;
            data.Url = root.GetAttribute("url");
            data.DownFlag = root.GetAttribute("downFlag") == "1";
            data.UrlErrCode = Int(root, "urlError");
            data.ReportErrCode = Int(root, "reportError");
            foreach (XmlElement p in root.GetElementsByTagName("Product"))
            {
                data.Products[p.GetAttribute("name")] = new ProductData
                {
                    Project = p.GetAttribute("project"),
                    Delta = p.GetAttribute("delta"),
                    Key = p.GetAttribute("key"),
                    CdnPath = p.GetAttribute("cdn"),
                    Delay = Int(p, "delay"),
                    ErrCode = Int(p, "error"),
                    ForceUpdate = p.GetAttribute("force") == "1"
                };
            }
            return data;
        }

        private static int Int(XmlElement e, string name)
        {
            int value;
            return int.TryParse(e.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}
