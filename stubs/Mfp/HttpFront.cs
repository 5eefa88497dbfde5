// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): the device's HTTP side on 127.0.0.x: device description, OpenAPI SOAP and WebDAV box.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Mfp
{
    /// <summary>
    /// Serves /OpenAPI/DeviceDescription/ (GET, or POST with an empty body), /OpenAPI (SOAP POST) and
    /// /DAV/… (WebDAV, handed to DavFolder), on the HTTP port and on the OpenAPI port alike. A file rides
    /// beside the SOAP part as MIME part 2 (multipart/related, base64), in a request as in a reply.
    /// </summary>
    internal class HttpFront
    {
        private readonly MfpSettings m_Settings;
        private readonly OpenApiDevice m_Device = new OpenApiDevice();
        private readonly DavFolder m_Dav;
        private readonly HttpListener m_Listener = new HttpListener();

        public HttpFront(MfpSettings settings, DavFolder dav)
        {
            m_Settings = settings;
            m_Dav = dav;
            m_Device.AdminPass = settings["admin-pass"];
            m_Device.Mac = settings.Mac;
            m_Device.ProductName = settings["name"];
            foreach (int port in new[] { settings.Port("http"), settings.OpenApiPort }.Where(p => p != 0).Distinct())
            {
                m_Listener.Prefixes.Add(string.Format("http://{0}:{1}/", settings.Address, port));
            }
        }

        public void Start()
        {
            m_Listener.Start();
            new Thread(() =>
            {
                while (m_Listener.IsListening)
                {
                    HttpListenerContext context = m_Listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest req = context.Request;
            HttpListenerResponse res = context.Response;
            string path = req.Url.AbsolutePath, note = "";
            try
            {
                var body = new MemoryStream();
                req.InputStream.CopyTo(body);
                res.KeepAlive = false;
                if (path.TrimEnd('/').Equals("/OpenAPI/DeviceDescription", StringComparison.OrdinalIgnoreCase) && (req.HttpMethod == "GET" || req.HttpMethod == "POST"))
                {
                    Write(res, 200, "text/xml; charset=\"utf-8\"", Encoding.UTF8.GetBytes(m_Settings.DeviceDescription()));
                }
                else if (path.TrimEnd('/').Equals("/OpenAPI", StringComparison.OrdinalIgnoreCase) && req.HttpMethod == "POST")
                {
                    bool fault;
                    byte[] file;
                    string text = Encoding.UTF8.GetString(body.ToArray());
                    // a multipart request's part 2 (after the SOAP part): the file, base64
                    Match part = Regex.Match(text, "^--(.+?)\r?\n[\\s\\S]*?\\n--\\1\r?\n[\\s\\S]*?\r?\n\r?\n([\\s\\S]*?)--\\1");
                    string reply = m_Device.Answer(req.Headers["SOAPAction"], text, part.Success ? Convert.FromBase64String(part.Groups[2].Value) : null, out fault, out note, out file);
                    string type = "text/xml; charset=\"utf-8\"";
                    if (file != null)
                    {
                        // unquoted boundary: the SDK keeps the quotes of a quoted one
                        reply = "--MIME_boundary\r\nContent-Type: " + type + "\r\nContent-ID: <part1>\r\n\r\n" + reply + "\r\n--MIME_boundary\r\n" +
                            "Content-Type: application/octet-stream\r\nContent-Transfer-Encoding: base64\r\nContent-ID: <part2>\r\n\r\n" + Convert.ToBase64String(file) + "\r\n--MIME_boundary--\r\n";
                        type = "multipart/related; boundary=MIME_boundary; type=\"text/xml\"; start=\"<part1>\"";
                    }
                    Write(res, fault ? 500 : 200, type, Encoding.UTF8.GetBytes(reply));
                }
                else if (path.StartsWith("/DAV/", StringComparison.OrdinalIgnoreCase))
                {
                    note = m_Dav.Serve(req.HttpMethod, path.Substring(5), body.ToArray(), res);
                }
                else
                {
                    Write(res, 404, "text/plain", Encoding.ASCII.GetBytes("Not found"));
                }
                Console.WriteLine("http {0} {1} {2} -> {3}", req.HttpMethod, path, note, res.StatusCode);
            }
            catch (Exception e)
            {
                Console.WriteLine("http {0} {1} failed: {2}", req.HttpMethod, path, e.Message);
                try { Write(res, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message)); } catch (Exception) { }
            }
            finally
            {
                try { res.Close(); } catch (Exception) { }
            }
        }

        public static void Write(HttpListenerResponse res, int status, string contentType, byte[] data)
        {
            res.StatusCode = status;
            res.ContentType = contentType;
            res.ContentLength64 = data.Length;
            res.OutputStream.Write(data, 0, data.Length);
        }
    }
}
