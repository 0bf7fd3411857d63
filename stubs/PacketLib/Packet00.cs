// Stand-in for Drameza.Server.PacketLib.Packet00, the update server's packet format (outside code).
// A small working replacement used by both EvriLor's TCPService and the stand-in update server.
//
// Wire format: an 8-byte leading header, then the body.
//   header: 'P' '0' '0' '0', then the body length as a 4-byte little-endian int;
//   body:   the command as a 4-byte int, the field count as a 4-byte int, then each field as a
//           4-byte byte count followed by that many UTF-8 bytes.
using System;
using System.Collections.Generic;
using System.Text;

namespace Drameza.Server.PacketLib
{
    public class Packet00
    {
        public const int LEADING_BYTES_LENGTH = 8;
        private static readonly byte[] Magic = { (byte)'P', (byte)'0', (byte)'0', (byte)'0' };

        // Request kinds (client to server).
        public const int CMD_REQUEST_URL = 1;
        public const int CMD_REQUEST_URL_KEY_FF = 2;
        public const int CMD_REQUEST_PRODUCT_VERSION = 3;
        public const int CMD_REQUEST_URL_KEY_VERSION_AUTH = 4;
        public const int CMD_REPORT_NETFFICE_LOGIN_STATUS = 5;
        public const int CMD_REPORT_PATCH_STATUS = 6;
        public const int CMD_REPORT_DOWNLOAD_STATUS = 7;
        public const int CMD_REPORT_UPDATE_STATUS = 8;

        // Reply kinds (server to client).
        public const int CMD_DATA_UPDATE_URL = 101;
        public const int CMD_DATA_UPDATE_URL_KEY_FF = 102;
        public const int CMD_DATA_PRODUCT_VERSION = 103;
        public const int CMD_DATA_URL_KEY_VERSION_AUTH = 104;
        public const int CMD_DATA_ECHO = 105;

        /// <summary>The raw packet bytes: header then body.</summary>
        public byte[] CommBuf = new byte[0];

        private int m_dataLength;
        private int m_command;
        private string[] m_fields = new string[0];

        public int Command { get { return m_command; } }
        public string[] Fields { get { return m_fields; } }

        #region buffer and framing

        public int LeadingBytesLength()
        {
            return LEADING_BYTES_LENGTH;
        }

        public void ClearBuf()
        {
            CommBuf = new byte[0];
            m_dataLength = 0;
        }

        /// <summary>Resizes CommBuf, keeping the bytes already in it.</summary>
        public bool SetBufferSize(int size)
        {
            if (size < 0) return false;
            Array.Resize(ref CommBuf, size);
            return true;
        }

        public void SetDataLength(int length)
        {
            m_dataLength = length;
        }

        public int GetDataLength()
        {
            return m_dataLength;
        }

        /// <summary>Reads the header in CommBuf and returns the body length, or -1 when the header is not valid.</summary>
        public int AnalLeadingBytes()
        {
            if (CommBuf == null || CommBuf.Length < LEADING_BYTES_LENGTH) return -1;
            for (int i = 0; i < Magic.Length; i++)
                if (CommBuf[i] != Magic[i]) return -1;
            return BitConverter.ToInt32(CommBuf, 4);
        }

        /// <summary>Parses the whole packet (header and body) held in CommBuf into the command and its fields.</summary>
        public bool AnalCommBuf()
        {
            int bodyLength = AnalLeadingBytes();
            if (bodyLength < 8 || m_dataLength < LEADING_BYTES_LENGTH + bodyLength) return false;

            try
            {
                int pos = LEADING_BYTES_LENGTH;
                int end = LEADING_BYTES_LENGTH + bodyLength;
                int command = BitConverter.ToInt32(CommBuf, pos); pos += 4;
                int count = BitConverter.ToInt32(CommBuf, pos); pos += 4;
                if (count < 0) return false;
                List<string> fields = new List<string>();
                for (int i = 0; i < count; i++)
                {
                    if (pos + 4 > end) return false;
                    int n = BitConverter.ToInt32(CommBuf, pos); pos += 4;
                    if (n < 0 || pos + n > end) return false;
                    fields.Add(Encoding.UTF8.GetString(CommBuf, pos, n)); pos += n;
                }
                if (pos != end) return false;
                m_command = command;
                m_fields = fields.ToArray();
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>Builds the packet bytes for a command and its fields. A null field is refused.</summary>
        public bool MakePacket(int command, params string[] fields)
        {
            List<byte> body = new List<byte>();
            body.AddRange(BitConverter.GetBytes(command));
            body.AddRange(BitConverter.GetBytes(fields.Length));
            foreach (string field in fields)
            {
                if (field == null) return false;
                byte[] bytes = Encoding.UTF8.GetBytes(field);
                body.AddRange(BitConverter.GetBytes(bytes.Length));
                body.AddRange(bytes);
            }

            CommBuf = new byte[LEADING_BYTES_LENGTH + body.Count];
            Array.Copy(Magic, CommBuf, Magic.Length);
            Array.Copy(BitConverter.GetBytes(body.Count), 0, CommBuf, 4, 4);
            body.CopyTo(CommBuf, LEADING_BYTES_LENGTH);
            m_dataLength = CommBuf.Length;
            m_command = command;
            m_fields = fields;
            return true;
        }

        private static string B(bool value) { return value ? "1" : "0"; }
        private static string I(int value) { return value.ToString(); }

        private bool Expect(int command, int count)
        {
            return m_command == command && m_fields.Length == count;
        }

        #endregion

        #region requests

        public bool MakeDataRequestURL(string product, string pidKey, string productVersion, string lastUpdate)
        {
            return MakePacket(CMD_REQUEST_URL, product, pidKey, productVersion, lastUpdate);
        }

        public bool MakeDataRequestURLKeyFF(string uniqueID, string product, string serial, string lastError, bool noWait)
        {
            return MakePacket(CMD_REQUEST_URL_KEY_FF, uniqueID, product, serial, lastError, B(noWait));
        }

        public bool MakeDataRequestProductVersion(string uniqueID, string product, string serial, bool noWait)
        {
            return MakePacket(CMD_REQUEST_PRODUCT_VERSION, uniqueID, product, serial, B(noWait));
        }

        public bool MakeDataRequestURL_Key_Version_Auth(string uniqueID, string product, string serial, int authVer, int timeStamp, bool noWait)
        {
            return MakePacket(CMD_REQUEST_URL_KEY_VERSION_AUTH, uniqueID, product, serial, I(authVer), I(timeStamp), B(noWait));
        }

        public bool MakeDataReportNetfficeLoginStatus(string uniqueID, string serial, string netfficeID)
        {
            return MakePacket(CMD_REPORT_NETFFICE_LOGIN_STATUS, uniqueID, serial, netfficeID);
        }

        public bool MakeDataReportPatchStatus(string uniqueID, string curPatch, bool needPatch)
        {
            return MakePacket(CMD_REPORT_PATCH_STATUS, uniqueID, curPatch, B(needPatch));
        }

        public bool MakeDataReportDownloadStatus(string uniqueID, string curPatch, string newPatch, bool downStatus)
        {
            return MakePacket(CMD_REPORT_DOWNLOAD_STATUS, uniqueID, curPatch, newPatch, B(downStatus));
        }

        public bool MakeDataReportUpdateStatus(string uniqueID, string curPatch, string newPatch, bool updateStatus)
        {
            return MakePacket(CMD_REPORT_UPDATE_STATUS, uniqueID, curPatch, newPatch, B(updateStatus));
        }

        #endregion

        #region replies

        public bool MakeDataUpdateURL(bool downFlag, string url, int errCode)
        {
            return MakePacket(CMD_DATA_UPDATE_URL, B(downFlag), url, I(errCode));
        }

        public bool MakeDataUpdateURLKeyFF(string url, string encodingKey, bool forceUpdate, int errCode, int delay)
        {
            return MakePacket(CMD_DATA_UPDATE_URL_KEY_FF, url, encodingKey, B(forceUpdate), I(errCode), I(delay));
        }

        public bool MakeDataProductVersion(string project, string delta, int errCode, int delay)
        {
            return MakePacket(CMD_DATA_PRODUCT_VERSION, project, delta, I(errCode), I(delay));
        }

        public bool MakeDataURL_Key_Version_Auth(string cdnPath, string encodingKey, string project, string delta, int authResponse, int errCode, int delay)
        {
            return MakePacket(CMD_DATA_URL_KEY_VERSION_AUTH, cdnPath, encodingKey, project, delta, I(authResponse), I(errCode), I(delay));
        }

        public bool MakeDataEcho(int errCode)
        {
            return MakePacket(CMD_DATA_ECHO, I(errCode));
        }

        public bool GetDataUpdateURL(ref bool downFlag, ref string url, ref int errCode)
        {
            if (!Expect(CMD_DATA_UPDATE_URL, 3)) return false;
            if (!int.TryParse(m_fields[2], out errCode)) return false;
            downFlag = m_fields[0] == "1";
            url = m_fields[1];
            return true;
        }

        public bool GetDataUpdateURLKeyFF(ref string url, ref string encodingKey, ref bool forceUpdate, ref int errCode, ref int delay)
        {
            if (!Expect(CMD_DATA_UPDATE_URL_KEY_FF, 5)) return false;
            if (!int.TryParse(m_fields[3], out errCode) || !int.TryParse(m_fields[4], out delay)) return false;
            url = m_fields[0];
            encodingKey = m_fields[1];
            forceUpdate = m_fields[2] == "1";
            return true;
        }

        public bool GetDataProductVersion(ref string project, ref string delta, ref int errCode, ref int delay)
        {
            if (!Expect(CMD_DATA_PRODUCT_VERSION, 4)) return false;
            if (!int.TryParse(m_fields[2], out errCode) || !int.TryParse(m_fields[3], out delay)) return false;
            project = m_fields[0];
            delta = m_fields[1];
            return true;
        }

        public bool GetDataURL_Key_Version_Auth(ref string cdnPath, ref string encodingKey, ref string project, ref string delta, ref int authResponse, ref int errCode, ref int delay)
        {
            if (!Expect(CMD_DATA_URL_KEY_VERSION_AUTH, 7)) return false;
            if (!int.TryParse(m_fields[4], out authResponse) || !int.TryParse(m_fields[5], out errCode) || !int.TryParse(m_fields[6], out delay)) return false;
            cdnPath = m_fields[0];
            encodingKey = m_fields[1];
            project = m_fields[2];
            delta = m_fields[3];
            return true;
        }

        public bool GetDataEcho(out int errCode)
        {
            errCode = 0;
            if (!Expect(CMD_DATA_ECHO, 1)) return false;
            return int.TryParse(m_fields[0], out errCode);
        }

        #endregion
    }
}
