/*
 * Talks to the Drive v3 REST API over HttpWebRequest. Each public method builds a path relative to
 * DriveSettings.ServiceAddress, and Send performs the request and returns the whole response body
 * as bytes. Read then turns that body into one of the data contract types below. Request bodies
 * are those types written as JSON, raw bytes, or both in one multipart body for Upload. Send
 * records its request in a volatile field while it runs, which is what Abort reads; only the
 * latest request is held.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// Requests to the Drive v3 REST API. Failures come out as the WebException of the request; the
    /// request in flight is kept so that Abort can cancel it from another thread.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DriveClient
    {
        /// <summary>
        /// Drive marks folders by this MIME type, so a file created with it is a folder.
        /// </summary>
        public const string FolderMimeType = "application/vnd.google-apps.folder";
        /// <summary>
        /// Asked for in every file request, so responses carry just the members DriveFile reads.
        /// </summary>
        private const string FileFields = "id,name,mimeType,size,modifiedTime,parents";

        /// <summary>
        /// Sent as the bearer token when set.
        /// </summary>
        public string AccessToken;

        /// <summary>
        /// Milliseconds a request may take before it fails with WebExceptionStatus.Timeout.
        /// </summary>
        public int Timeout = 100000;

        /// <summary>
        /// Asks only for the user field, so only User and its EmailAddress get filled in
        /// DriveAbout.
        /// </summary>
        public DriveAbout GetAbout()
        {
            return Read<DriveAbout>(Send("GET", "drive/v3/about?fields=user", null, null));
        }

        public DriveFile GetFile(string fileId)
        {
            return Read<DriveFile>(Send("GET", FileUri("drive/v3/files/", fileId) + "?fields=" + FileFields, null, null));
        }

        /// <summary>
        /// All files that match the query, page after page.
        /// </summary>
        public List<DriveFile> List(string query)
        {
            // Requests up to 1000 files per page and follows nextPageToken until a page comes back
            // without one. With 2500 matches and full pages, that is three requests of 1000, 1000
            // and 500.
            List<DriveFile> files = new List<DriveFile>();
            string pageToken = null;
            do
            {
                // The fields list is escaped because it carries commas and parentheses, and the
                // query is escaped the same way.
                string uri = "drive/v3/files?q=" + Uri.EscapeDataString(query) + "&pageSize=1000&fields="
                    + Uri.EscapeDataString("nextPageToken,files(" + FileFields + ")");
                if (pageToken != null)
                {
                    uri += "&pageToken=" + Uri.EscapeDataString(pageToken);
                }
                DriveFileList page = Read<DriveFileList>(Send("GET", uri, null, null));
                if (page.Files != null)
                {
                    files.AddRange(page.Files);
                }
                pageToken = page.NextPageToken;
            } while (!String.IsNullOrEmpty(pageToken));
            return files;
        }

        /// <summary>
        /// Null members are not written, so metadata with Name, Parents and MimeType set to
        /// FolderMimeType creates a folder in those parents.
        /// </summary>
        public DriveFile Create(DriveFile metadata)
        {
            return Read<DriveFile>(Send("POST", "drive/v3/files?fields=" + FileFields, JsonType, Json(metadata)));
        }

        /// <summary>
        /// Only the members set in metadata are sent, so only those fields are asked to change.
        /// </summary>
        public DriveFile Update(string fileId, DriveFile metadata)
        {
            return Read<DriveFile>(Send("PATCH", FileUri("drive/v3/files/", fileId) + "?fields=" + FileFields, JsonType, Json(metadata)));
        }

        public void Delete(string fileId)
        {
            Send("DELETE", FileUri("drive/v3/files/", fileId), null, null);
        }

        /// <summary>
        /// Creates a file with its content in one multipart request.
        /// </summary>
        public DriveFile Upload(DriveFile metadata, byte[] content)
        {
            // A fresh 32-hex-digit boundary per request makes it unlikely to occur inside the
            // content.
            string boundary = "talretec_" + Guid.NewGuid().ToString("N");
            MemoryStream body = new MemoryStream();
            WriteText(body, "--" + boundary + "\r\nContent-Type: " + JsonType + "\r\n\r\n");
            byte[] json = Json(metadata);
            body.Write(json, 0, json.Length);
            WriteText(body, "\r\n--" + boundary + "\r\nContent-Type: application/octet-stream\r\n\r\n");
            body.Write(content, 0, content.Length);
            // The body is: boundary, JSON metadata part, boundary, content part, then the closing
            // boundary with its two trailing dashes.
            WriteText(body, "\r\n--" + boundary + "--");
            return Read<DriveFile>(Send("POST", "upload/drive/v3/files?uploadType=multipart&fields=" + FileFields,
                "multipart/related; boundary=" + boundary, body.ToArray()));
        }

        /// <summary>
        /// Replaces the content of an existing file.
        /// </summary>
        public DriveFile UpdateContent(string fileId, byte[] content)
        {
            // With uploadType=media the body is the raw content only; no name or other metadata is
            // sent.
            return Read<DriveFile>(Send("PATCH", FileUri("upload/drive/v3/files/", fileId) + "?uploadType=media&fields=" + FileFields,
                "application/octet-stream", content));
        }

        public byte[] Download(string fileId)
        {
            return Send("GET", FileUri("drive/v3/files/", fileId) + "?alt=media", null, null);
        }

        public void Abort()
        {
            // Copied into a local first, since Send may set the field to null between the check
            // and the call. A cancelled request fails in Send with a WebException; with nothing in
            // flight this does nothing.
            HttpWebRequest request = pending;
            if (request != null)
            {
                request.Abort();
            }
        }

        private byte[] Send(string method, string relativeUri, string contentType, byte[] body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(DriveSettings.ServiceAddress.TrimEnd('/') + "/" + relativeUri);
            request.Method = method;
            request.Timeout = Timeout;
            // Timeout bounds getting the request stream and the response; ReadWriteTimeout bounds
            // each read and write on those streams.
            request.ReadWriteTimeout = Timeout;
            if (!String.IsNullOrEmpty(AccessToken))
            {
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + AccessToken;
            }

            // Set before the body is written so Abort can cancel an upload too; the finally clears
            // it whether the request succeeds or throws.
            pending = request;
            try
            {
                if (body != null)
                {
                    request.ContentType = contentType;
                    // HttpWebRequest needs the length before the request stream is opened.
                    request.ContentLength = body.Length;
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        requestStream.Write(body, 0, body.Length);
                    }
                }
                // An error status (4xx or 5xx) makes GetResponse throw a WebException before
                // anything is read.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                {
                    MemoryStream received = new MemoryStream();
                    responseStream.CopyTo(received);
                    return received.ToArray();
                }
            }
            finally
            {
                pending = null;
            }
        }

        private static string FileUri(string prefix, string fileId)
        {
            return prefix + Uri.EscapeDataString(fileId);
        }

        private static void WriteText(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static T Read<T>(byte[] json)
        {
            using (MemoryStream stream = new MemoryStream(json))
            {
                // A body that is not valid JSON for T throws a SerializationException.
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        private static byte[] Json(object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Serialized by the value's runtime type, so the members of that type decide the
                // JSON.
                new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);
                return stream.ToArray();
            }
        }

        private const string JsonType = "application/json; charset=UTF-8";
        private volatile HttpWebRequest pending;
    }

    /// <summary>
    /// The fields of a Drive file resource that the component reads or sends.
    /// </summary>
    [DataContract]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DriveFile
    {
        /// <summary>
        /// EmitDefaultValue = false on each member leaves null members out of the JSON that Json
        /// writes.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)] public string Id;
        [DataMember(Name = "name", EmitDefaultValue = false)] public string Name;
        [DataMember(Name = "mimeType", EmitDefaultValue = false)] public string MimeType;
        /// <summary>
        /// Drive sends the 64-bit size as a string; folders have none.
        /// </summary>
        [DataMember(Name = "size", EmitDefaultValue = false)] public string Size;
        [DataMember(Name = "modifiedTime", EmitDefaultValue = false)] public string ModifiedTime;
        [DataMember(Name = "parents", EmitDefaultValue = false)] public string[] Parents;
    }

    [DataContract]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DriveFileList
    {
        [DataMember(Name = "files")] public DriveFile[] Files;
        /// <summary>
        /// Absent or empty on the last page, which ends the loop in List.
        /// </summary>
        [DataMember(Name = "nextPageToken")] public string NextPageToken;
    }

    [DataContract]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DriveAbout
    {
        [DataMember(Name = "user")] public DriveUser User;
    }

    [DataContract]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DriveUser
    {
        [DataMember(Name = "emailAddress")] public string EmailAddress;
    }
}
