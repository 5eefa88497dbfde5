// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): the device's WebDAV box (/DAV/…), kept as files in a local folder.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Mfp
{
    /// <summary>
    /// GET of a file returns it; GET of a folder returns the device's contents list
    /// (response/version, freespace, file/name,size,modified), which DeviceContentsManager reads as
    /// ContentsList; a missing path without extension (an application folder nothing was put into yet)
    /// is an empty folder. PUT stores a file, creating its folders; DELETE removes a file or folder.
    /// No authentication is asked for.
    /// </summary>
    internal class DavFolder
    {
        private readonly string m_Root;

        public DavFolder(string root)
        {
            m_Root = Path.GetFullPath(root);
            Directory.CreateDirectory(m_Root);
        }

        public string Root => m_Root;

        /// <summary>Answers one request for the path under /DAV/; returns a note for the console.</summary>
        public string Serve(string method, string relativePath, byte[] body, HttpListenerResponse res)
        {
            string path = Path.GetFullPath(Path.Combine(m_Root, Uri.UnescapeDataString(relativePath).TrimEnd('/')));
            int status = 404;
            string note = "not found";
            if (!path.StartsWith(m_Root))
            {
                status = 403;
                note = "outside the box";
            }
            else if (method == "GET" && File.Exists(path))
            {
                HttpFront.Write(res, 200, "application/octet-stream", File.ReadAllBytes(path));
                return "file";
            }
            else if (method == "GET" && (Directory.Exists(path) || relativePath.EndsWith("/") || Path.GetExtension(path) == ""))
            {
                HttpFront.Write(res, 200, "text/xml; charset=\"utf-8\"", Encoding.UTF8.GetBytes(ContentsList(path)));
                return "contents list";
            }
            else if (method == "PUT" && !Directory.Exists(path))
            {
                status = File.Exists(path) ? 204 : 201;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, body);
                note = body.Length + " bytes";
            }
            else if (method == "DELETE" && (File.Exists(path) || (Directory.Exists(path) && path != m_Root)))
            {
                if (File.Exists(path)) File.Delete(path); else Directory.Delete(path, true);
                status = 204;
                note = "deleted";
            }
            else if (method != "GET" && method != "PUT" && method != "DELETE")
            {
                status = 405;
                note = "method not allowed";
            }
            HttpFront.Write(res, status, "text/plain", new byte[0]);
            return note;
        }

        private string ContentsList(string folder)
        {
            var files = Directory.Exists(folder) ? new DirectoryInfo(folder).GetFiles().OrderBy(f => f.Name).ToArray() : new FileInfo[0];
            var response = new XElement("response",
                new XElement("version", "1.0"),
                new XElement("freespace", Math.Min(new DriveInfo(m_Root).AvailableFreeSpace, uint.MaxValue)),
                files.Select(f => new XElement("file",
                    new XElement("name", f.Name), new XElement("size", f.Length), new XElement("modified", f.LastWriteTimeUtc.ToString("r")))));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + response.ToString(SaveOptions.DisableFormatting);
        }
    }
}
