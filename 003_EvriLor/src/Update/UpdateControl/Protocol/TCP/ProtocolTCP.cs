/*
 * Runs each update-server exchange over TCPService as open, one request, close. Open turns
 * "host:port" into a connection, and every exchange method returns Error_Unknown_Update_Server
 * when that fails. Otherwise the TCPService call runs inside try/finally, so Close runs even if
 * the call throws. UniqueID, Serial and Timeout are read from the registry again on every
 * exchange, so a changed setting takes effect on the next call.
 */
using System;
using EvriLor.Update.UpdateControl.Util;

namespace EvriLor.Update.UpdateControl.Protocol.TCP
{
    /// <summary>
    /// The update protocol over TCPService: each exchange opens the connection to the server,
    /// sends one request and closes it. The machine is named by UniqueID (registry, else the machine
    /// name), the licence by Serial (registry), and Timeout (registry, seconds) bounds each exchange.
    /// </summary>
    public class ProtocolTCP : ProtocolBase
    {
        private const int DEFAULT_TIMEOUT = 10;

        public override String GetProtocolType() { return "TCP"; }

        private static String UniqueID()
        {
            return RegistryConfig.GetSharedString("UniqueID", Environment.MachineName);
        }

        private static String Serial()
        {
            return RegistryConfig.GetSharedString("Serial", null);
        }

        private static int Timeout()
        {
            int timeout;
            // A value that is missing, not an integer, zero or negative falls back to 10 seconds:
            // "30" gives 30, while "abc", "0" and "-5" all give 10.
            return int.TryParse(RegistryConfig.GetSharedString("Timeout", String.Empty), out timeout) && timeout > 0 ? timeout : DEFAULT_TIMEOUT;
        }

        /// <summary>Opens the connection to "host:port".</summary>
        private static bool Open(String serverPath)
        {
            if (String.IsNullOrEmpty(serverPath)) return false;
            // The last colon splits host from port, so "srv:8080" gives host "srv" and port 8080.
            // A colon at index 0 (":8080") or no colon at all (-1) is rejected.
            int colon = serverPath.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(serverPath.Substring(colon + 1), out port)) return false;
            return TCPService.OpenServer(serverPath.Substring(0, colon), port);
        }

        public override UpdateServerResult CheckServer(String serverPath)
        {
            bool opened = Open(serverPath);
            // The connection is only tested, so it is closed straight away, even when Open failed.
            TCPService.Close();
            return opened ? UpdateServerResult.OK : UpdateServerResult.Error_Unknown_Update_Server;
        }

        public override UpdateServerResult GetServerProductUrl_Key_Version(String serverPath, String product,
            ref String project, ref String delta, ref String key, ref String cdnPath, ref int delayTime)
        {
            if (!Open(serverPath))
            {
                // Close runs on the failure path too, as in CheckServer, before reporting an
                // unknown server.
                TCPService.Close();
                return UpdateServerResult.Error_Unknown_Update_Server;
            }
            try
            {
                // TCPService fills the out parameters, and they land in the caller's ref
                // arguments.
                return TCPService.GetProductUrl_Key_Version(UniqueID(), product, Serial(), false,
                    out project, out delta, out key, out cdnPath, out delayTime, Timeout());
            }
            finally
            {
                TCPService.Close();
            }
        }

        public override UpdateServerResult GetCDN(String name, ref String url, ref String key, ref int delayTime)
        {
            // The server comes from the registry path, not from an argument as in
            // GetServerProductUrl_Key_Version.
            if (!Open(GetRegServerPath()))
            {
                TCPService.Close();
                return UpdateServerResult.Error_Unknown_Update_Server;
            }
            try
            {
                bool forceUpdate;
                // ErrCode is sent as an empty string when it is unset, and the forceUpdate answer
                // is discarded.
                return TCPService.GetDownloadKeyAndURL(UniqueID(), name, Serial(), RegistryConfig.GetSharedString("ErrCode", String.Empty),
                    false, out url, out key, out delayTime, Timeout(), out forceUpdate);
            }
            finally
            {
                TCPService.Close();
            }
        }

        /// <summary>
        /// Gives the four report methods the same open, call, close frame. Each lambda gets
        /// UniqueID and Timeout, so it only has to add its own arguments.
        /// </summary>
        private UpdateServerResult Report(Func<String, int, UpdateServerResult> report)
        {
            if (!Open(GetRegServerPath()))
            {
                TCPService.Close();
                return UpdateServerResult.Error_Unknown_Update_Server;
            }
            try
            {
                return report(UniqueID(), Timeout());
            }
            finally
            {
                TCPService.Close();
            }
        }

        public override UpdateServerResult ReportPatchStatus(String curPatch, bool needPatch)
        {
            return Report((id, timeout) => TCPService.ReportPatchStatus(id, curPatch, needPatch, timeout));
        }

        public override UpdateServerResult ReportDownloadStatus(String curPatch, String newPatch, bool success)
        {
            return Report((id, timeout) => TCPService.ReportDownloadStatus(id, curPatch, newPatch, success, timeout));
        }

        public override UpdateServerResult ReportUpdateStatus(String curPatch, String newPatch, bool success)
        {
            return Report((id, timeout) => TCPService.ReportUpdateStatus(id, curPatch, newPatch, success, timeout));
        }

        public override UpdateServerResult ReportNetfficeAuthStatus(String netfficeID)
        {
            // Unlike the other reports, this one also sends the licence Serial.
            return Report((id, timeout) => TCPService.ReportNetfficeAuthStatus(id, Serial(), netfficeID, timeout));
        }
    }
}
