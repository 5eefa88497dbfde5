/*
 * Exercises the base-layer path to the device: AppRequestClient builds a SOAP envelope with header
 * and function version and posts it, OpenAPISoapEnvelope builds a versioned header by itself, and
 * HttpMessage, Mime and SdkMime split MIME replies into XML and attachment. Device serves exactly
 * one request on a port from FreePort with a chosen HTTP status and a body wrapped in Envelope,
 * and returns the path, SOAPAction and body it received. FreePort and Envelope are internal so the
 * scan test classes reuse them. The async tests start Device before sending and await it
 * afterwards, reading the request only once the exchange is over.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests;
using Xunit;
using AppRequestClient = DRADEVIO.OpenAPISDK.BaseLayer.AppRequest.AppRequest;

namespace BackEnd.Tests
{
    /// <summary>App request (026 AppRequest): the test plays the device with an HttpListener on 127.0.0.1.</summary>
    public class AppRequestTests
    {
        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port; the listener is stopped again so the
        /// test's own listener can take that port.
        /// </summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// A composite format string whose only slot {0} takes the body element; no SOAP header is
        /// included.
        /// </summary>
        internal const string Envelope = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>{0}</SOAP-ENV:Body></SOAP-ENV:Envelope>";

        /// <summary>Runs one device answer; returns the request's SOAPAction and body.</summary>
        static async Task<string[]> Device(int port, int status, string replyBody)
        {
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                var ctx = await listener.GetContextAsync();
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // Index 0 is the URL path, 1 the SOAPAction header and 2 the body, one more entry
                // than the scan tests' Device returns.
                string[] seen = { ctx.Request.Url.AbsolutePath, ctx.Request.Headers["SOAPAction"], body };
                byte[] reply = Encoding.UTF8.GetBytes(string.Format(Envelope, replyBody));
                // The status is set before any output is written, because HttpListenerResponse
                // sends its headers with the first write.
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=\"utf-8\"";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
                return seen;
            }
        }

        /// <summary>
        /// Connects with user name "admin" and ExVersion 2.0, and waits at most 5000 ms; the user
        /// name shows up in the request header checked below.
        /// </summary>
        static AppRequestClient Client(int port) =>
            new AppRequestClient("127.0.0.1", port, false, "admin", "pw", new ExVersion { Major = 2, Minor = 0 }) { Timeout = 5000 };

        [Fact]
        public async Task RequestWithFunctionVersionReachesDeviceAndReturnsReplyBody()
        {
            int port = FreePort();
            var device = Device(port, 200, "<AppResExtGetDeviceInfo xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\"><Result><ResultInfo>1</ResultInfo></Result></AppResExtGetDeviceInfo>");

            // The 7 passed here comes back as ApplicationID in the request header.
            string reply = Client(port).Request("AppReqExtGetDeviceInfo", 7, 0,
                "<AppReqExtGetDeviceInfo><FunctionVersion><ApplicationType>1</ApplicationType><Major>1</Major><Minor>0</Minor></FunctionVersion></AppReqExtGetDeviceInfo>",
                new FunctionVersion(1, 1, 0, ""));

            string[] seen = await device;
            // The client posts to the /OpenAPI path, not to the root.
            Assert.Equal("/OpenAPI", seen[0]);
            Assert.Equal("\"http://www.dradevio.com/service/ExtOpenAPI#AppReqExtGetDeviceInfo\"", seen[1]);
            // Parsing the sent body with namespaces shows where each part landed: ApplicationID
            // and UserName are unprefixed children of the header element, and FunctionVersion sits
            // inside the body element.
            var sent = new XmlDocument();
            sent.LoadXml(seen[2]);
            var ns = new XmlNamespaceManager(sent.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            ns.AddNamespace("h", "http://www.dradevio.com/Header/ExtOpenAPI");
            ns.AddNamespace("m", "http://www.dradevio.com/service/ExtOpenAPI");
            Assert.Equal("7", sent.SelectSingleNode("/s:Envelope/s:Header/h:AppReqHeader/ApplicationID", ns).InnerText);
            Assert.Equal("admin", sent.SelectSingleNode("//h:AppReqHeader/UserName", ns).InnerText);
            Assert.NotNull(sent.SelectSingleNode("/s:Envelope/s:Body/m:AppReqExtGetDeviceInfo/FunctionVersion", ns));
            // Request returns the reply body as a string, including the device's response element.
            Assert.Contains("<ResultInfo>1</ResultInfo>", reply);
            Assert.Contains("AppResExtGetDeviceInfo", reply);
        }

        [Fact]
        public async Task Http500FaultComesBackAsBodyOtherHttpErrorsThrow()
        {
            int port = FreePort();
            // A 500 reply with a SOAP Fault is returned as the body, not thrown.
            var device = Device(port, 500, "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>bad value</faultstring></SOAP-ENV:Fault>");
            string reply = Client(port).Request("AppReqExtGetDeviceInfo", 7, 0, "<AppReqExtGetDeviceInfo/>", new FunctionVersion(1, 1, 0, ""));
            await device;
            Assert.Contains("<faultstring>bad value</faultstring>", reply);

            port = FreePort();
            // A 404 reply makes Request throw SdkException; the device task is still awaited so
            // its listener closes.
            device = Device(port, 404, "<x/>");
            Assert.Throws<SdkException>(() => Client(port).Request("AppReqExtGetDeviceInfo", 7, 0, "<AppReqExtGetDeviceInfo/>", new FunctionVersion(1, 1, 0, "")));
            await device;
        }

        [Fact]
        public void EnvelopeWithoutFunctionVersionUsesVersionedHeaderWithAppManagementID()
        {
            var body = new XmlDocument();
            body.LoadXml("<AppReqGetDeviceInfo/>");
            // Without a function version the header uses the namespace versioned from ExVersion
            // 3.1, and the 9 becomes AppManagementID.
            var env = new OpenAPISoapEnvelope("AppReqGetDeviceInfo", new ExVersion { Major = 3, Minor = 1 }, 7, "admin", "a<b", 9, null, body);
            // MakeXmlEnvelope builds the message that GetXmlSoapMessage then returns.
            env.MakeXmlEnvelope();
            var ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("h", "http://www.dradevio.com/Header/OpenAPI-3-1");
            XmlDocument doc = env.GetXmlSoapMessage();
            Assert.Equal("9", doc.SelectSingleNode("//h:AppReqHeader/AppManagementID", ns).InnerText);
            // The password containing '<' is read back unchanged.
            Assert.Equal("a<b", doc.SelectSingleNode("//h:AppReqHeader/Password", ns).InnerText);
        }

        [Fact]
        public void BinaryAttachmentWithLineFeedsIsTakenFromItsFirstByte()
        {
            // The seven bytes include two line feeds (10) and match the part's size=7.
            byte[] data = { (byte)'a', (byte)'b', 10, (byte)'c', (byte)'d', 10, (byte)'e' };
            string head = "--MIME_boundary\r\nContent-Type: text/xml\r\n\r\n" + string.Format(Envelope, "<AppResX/>") +
                "\r\n--MIME_boundary\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: binary\r\n" +
                "Content-Disposition: attachment; size=7\r\n\r\n";
            var bytes = new MemoryStream();
            // The head is ASCII, so its character length equals its byte count.
            bytes.Write(Encoding.ASCII.GetBytes(head), 0, head.Length);
            bytes.Write(data, 0, data.Length);
            byte[] tail = Encoding.ASCII.GetBytes("\r\n--MIME_boundary--\r\n");
            bytes.Write(tail, 0, tail.Length);
            byte[] body = bytes.ToArray();

            var message = new HttpMessage();
            // ParseBody gets both the text and the raw bytes; the attachment must be taken from
            // the raw bytes starting right after the blank line, line feeds included.
            message.ParseBody(Encoding.ASCII.GetString(body), body, "MIME_boundary");

            var attachment = new MemoryStream();
            message.GetAttachmentStream().CopyTo(attachment);
            Assert.Equal(data, attachment.ToArray());
            Assert.Contains("AppResX", message.GetBody());
        }

        [Fact]
        public async Task ICCardPollingRequestAsBuiltGoesToTheDeviceAsScanBrowser()
        {
            int port = FreePort();
            var device = Device(port, 200, "<AppResExtStartStopPolling xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\"><Result><ResultInfo>1</ResultInfo></Result></AppResExtStartStopPolling>");
            var request = new ICCardStartStopPollingRequest { SessionID = "S1", ApplicationNo = 3 };
            request.ClientProtocol.UseDeviceDescription = false;
            request.ClientProtocol.Ssl = false;
            request.ClientProtocol.Port = port;
            request.ClientProtocol.RequestTimeout = 5000;
            request.ClientProtocol.FunctionVersion.Major = 4;
            request.ClientProtocol.FunctionVersion.Minor = 9;

            Assert.True(request.Send("127.0.0.1"));
            string[] seen = await device;
            Assert.Equal("\"http://www.dradevio.com/service/ExtOpenAPI#AppReqExtStartStopPolling\"", seen[1]);
            Assert.Contains("<ApplicationType>8</ApplicationType>", seen[2]);
        }

        [Fact]
        public void TempFileReplyWithXmlPartOver8KKeepsTheWholeXmlAndExtractsTheAttachment()
        {
            // 12000 bytes from a seeded Random repeat on every run, and the XML part is over 10000
            // characters.
            byte[] data = new byte[12000];
            new Random(1).NextBytes(data);
            string xml = string.Format(Envelope, "<AppResX>" + new string('x', 10000) + "</AppResX>");
            string reply = "--MIME_boundary\r\nContent-Type: text/xml\r\n\r\n" + xml +
                "\r\n\r\n--MIME_boundary\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: base64\r\n\r\n" +
                Convert.ToBase64String(data) + "\r\n\r\n--MIME_boundary--";
            // Two files hold the same reply because each parser rewrites its file with the decoded
            // attachment.
            string mimeFile = Path.GetTempFileName(), sdkMimeFile = Path.GetTempFileName();
            File.WriteAllText(mimeFile, reply);
            File.WriteAllText(sdkMimeFile, reply);

            string message = null, mimedata = null;
            // DettachmentsFromTempFile returns the XML part through message and leaves the decoded
            // attachment bytes in the file.
            Assert.True(new Mime().DettachmentsFromTempFile(mimeFile, ref message, ref mimedata));
            Assert.Equal(xml, message);
            Assert.Equal(data, File.ReadAllBytes(mimeFile));

            // GetMimeStream likewise leaves the decoded attachment in the file; its return value
            // is not used.
            new SdkMime().GetMimeStream(sdkMimeFile, "MIME_boundary");
            Assert.Equal(data, File.ReadAllBytes(sdkMimeFile));
            // The temp files are deleted only when every assertion has passed.
            File.Delete(mimeFile);
            File.Delete(sdkMimeFile);
        }
    }
}
