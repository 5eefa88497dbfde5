using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Device request (034 MainReceiveManager over 026 SoapServer): the test posts as the device.</summary>
    public class DeviceRequestTests : IClassFixture<DeviceRequestTests.Receiver>
    {
        /// <summary>
        /// As an xUnit class fixture, one Receiver is created before the first test in the class
        /// and disposed after the last one, so both tests share one listening port and handler.
        /// </summary>
        public class Receiver : IDisposable
        {
            public readonly int Port = AppRequestTests.FreePort();
            public string SeenAddress, SeenMessage;
            readonly ReceiveSetting setting;
            readonly MessageInfo[] messages =
            {
                new MessageInfo { MessageName = "DevReqExtGetScreen", MessageType = MessageInfo.enumMessageType.DevReq },
                new MessageInfo { MessageName = "DevReqExtConnect", MessageType = MessageInfo.enumMessageType.DevReq },
            };
            readonly ReceiveEventInfo handler;

            public Receiver()
            {
                setting = new ReceiveSetting { Port = (ushort)Port, Timeout = 5000, KeepAliveTimeout = 5000 };
                var main = MainReceiveManagerSingleton.GetInstance();
                main.SetDevReqCallBack("127.0.0.1", setting, messages, null);
                // Only GetScreen gets an application handler; Connect is listened for but unhandled.
                handler = new ReceiveEventInfo
                {
                    Address = "127.0.0.1", ListenPort = Port, MessageName = "DevReqExtGetScreen",
                    FunctionVersion = new FunctionVersion { ApplicationType = "1", Major = "1", Minor = "0", Special = "" },
                    Event = new DevReqMessageEventHandler((s, e) =>
                    {
                        // The handler writes to fixture fields that the test reads after Post
                        // returns. The test reads them there and then, so the handler must already
                        // have run before the reply arrived.
                        SeenAddress = e.IPAddress;
                        SeenMessage = e.Request.Message;
                        e.Response.Message = "<DevResExtGetScreen xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\"><Result><ResultInfo>1</ResultInfo></Result><ScreenID>7</ScreenID></DevResExtGetScreen>";
                    }),
                };
                // The handler's address, port, message name and FunctionVersion match the values
                // that Request puts in the envelope.
                main.ReceiveEventInfoList.SetEvent(handler);
            }

            /// <summary>
            /// Removes the handler before the callback is deleted. The same setting and messages
            /// are passed so the deletion matches what the constructor registered.
            /// </summary>
            public void Dispose()
            {
                var main = MainReceiveManagerSingleton.GetInstance();
                main.ReceiveEventInfoList.RemoveEvent(handler);
                main.DeleteDevReqCallBack("127.0.0.1", setting, messages);
            }
        }

        readonly Receiver receiver;
        public DeviceRequestTests(Receiver receiver) { this.receiver = receiver; }

        /// <summary>
        /// ApplicationID 5 in the DevReqHeader comes back in the DevResHeader, which BodyElement
        /// checks. The message name is used both as the body element name and in the SOAPAction
        /// header.
        /// </summary>
        static string Request(string name) =>
            "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Header>" +
            "<me:DevReqHeader xmlns:me=\"http://www.dradevio.com/Header/ExtOpenAPI\"><ApplicationID>5</ApplicationID><Version><Major>2</Major><Minor>0</Minor></Version></me:DevReqHeader>" +
            "</SOAP-ENV:Header><SOAP-ENV:Body><m:" + name + " xmlns:m=\"http://www.dradevio.com/service/ExtOpenAPI\">" +
            "<FunctionVersion><ApplicationType>1</ApplicationType><Major>1</Major><Minor>0</Minor><Special></Special></FunctionVersion><ScreenID>7</ScreenID>" +
            "</m:" + name + "></SOAP-ENV:Body></SOAP-ENV:Envelope>";

        XmlDocument Post(string name)
        {
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + receiver.Port + "/");
            req.Method = "POST";
            req.ContentType = "text/xml; charset=\"utf-8\"";
            // The SOAPAction header is the service namespace, '#', and the message name, wrapped
            // in double quotes.
            req.Headers.Set("SOAPAction", "\"http://www.dradevio.com/service/ExtOpenAPI#" + name + "\"");
            byte[] body = Encoding.UTF8.GetBytes(Request(name));
            using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            using (var resp = (HttpWebResponse)req.GetResponse())
            {
                // Both the handled and the unhandled message are expected to come back as HTTP
                // 200. Their difference shows only in the ResultInfo of the body.
                Assert.Equal(HttpStatusCode.OK, resp.StatusCode);
                var doc = new XmlDocument();
                doc.Load(resp.GetResponseStream());
                return doc;
            }
        }

        static XmlNode BodyElement(XmlDocument doc, string name)
        {
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            ns.AddNamespace("h", "http://www.dradevio.com/Header/ExtOpenAPI");
            ns.AddNamespace("m", "http://www.dradevio.com/service/ExtOpenAPI");
            // Every reply has to carry a DevResHeader whose ApplicationID echoes the 5 sent in the
            // request header.
            Assert.Equal("5", doc.SelectSingleNode("/s:Envelope/s:Header/h:DevResHeader/ApplicationID", ns).InnerText);
            return doc.SelectSingleNode("/s:Envelope/s:Body/m:" + name, ns);
        }

        [Fact]
        public void HandlerGetsRequestAndItsResponseReachesDevice_UnhandledMessageGetsErrorReply()
        {
            XmlNode res = BodyElement(Post("DevReqExtGetScreen"), "DevResExtGetScreen");
            Assert.Equal("127.0.0.1", receiver.SeenAddress);
            Assert.Contains("<ScreenID>7</ScreenID>", receiver.SeenMessage);
            Assert.Equal("1", res.SelectSingleNode("*[local-name()='Result']/*[local-name()='ResultInfo']").InnerText);
            Assert.Equal("7", res.SelectSingleNode("*[local-name()='ScreenID']").InnerText);

            // Connect is in the listened list but has no handler, so the receiver answers with
            // ResultInfo 2 and an UnknownMessage detail instead of a fault.
            res = BodyElement(Post("DevReqExtConnect"), "DevResExtConnect");
            Assert.Equal("2", res.SelectSingleNode("*[local-name()='Result']/*[local-name()='ResultInfo']").InnerText);
            Assert.Contains("UnknownMessage", res.InnerXml);
        }

        [Fact]
        public void ChunkedRequestForUnregisteredMessageGetsSoapFault()
        {
            // DevReqExtNobody is not in the Receiver's message list, unlike Connect, which is
            // listened for but unhandled.
            byte[] body = Encoding.UTF8.GetBytes(Request("DevReqExtNobody"));
            // A raw TcpClient is used so the request body can be sent with Transfer-Encoding
            // chunked.
            using (var client = new TcpClient("127.0.0.1", receiver.Port))
            {
                var s = client.GetStream();
                var w = new MemoryStream();
                byte[] head = Encoding.ASCII.GetBytes("POST / HTTP/1.1\r\nHost: x\r\nSOAPAction: \"http://www.dradevio.com/service/ExtOpenAPI#DevReqExtNobody\"\r\nTransfer-Encoding: chunked\r\n\r\n");
                w.Write(head, 0, head.Length);
                // Each chunk is a hex size line, up to 100 bytes of body and a CRLF. For a
                // 250-byte body that gives the sizes 64, 64 and 32 in hex.
                for (int i = 0; i < body.Length; i += 100)
                {
                    int n = Math.Min(100, body.Length - i);
                    byte[] size = Encoding.ASCII.GetBytes(n.ToString("x") + "\r\n");
                    w.Write(size, 0, size.Length);
                    w.Write(body, i, n);
                    w.Write(new byte[] { 13, 10 }, 0, 2);
                }
                // A zero-size chunk followed by an empty line ends the chunked body.
                w.Write(Encoding.ASCII.GetBytes("0\r\n\r\n"), 0, 5);
                s.Write(w.ToArray(), 0, (int)w.Length);
                // ReadToEnd returns only when the server closes the connection, so the whole
                // reply, status line and SOAP fault included, is read as one string.
                string reply = new StreamReader(s, Encoding.UTF8).ReadToEnd();
                Assert.StartsWith("HTTP/1.1 500", reply);
                Assert.Contains("<faultstring>Unknown message [DevReqExtNobody]</faultstring>", reply);
            }
        }
    }
}
