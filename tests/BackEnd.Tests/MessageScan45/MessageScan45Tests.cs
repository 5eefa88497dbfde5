/*
 * Tests the 4.5 scan message library's MainControlManager in both directions, with the test acting
 * as the device on loopback. Manager builds a manager with a send port, where the app's requests
 * go, and a receive port, where device requests arrive; each test passes 0 for the side it does
 * not use. Device serves exactly one request, answers it with a SOAP envelope around the given
 * body, and returns what the manager sent so the test can inspect it. The first test sends three
 * requests that get a positive answer, a NACK and a SOAP fault. The second posts a device connect
 * request and checks that the EventConnect handler's Response is what comes back.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Scan message library 4.5 (018): the test plays the device on 127.0.0.1.</summary>
    public class MessageScan45Tests
    {
        /// <summary>
        /// Namespace used both in the quoted SOAPAction (Ext + "#" + message name) and as the xmlns
        /// of the message elements in the replies.
        /// </summary>
        const string Ext = "http://www.dradevio.com/service/ExtOpenAPI";
        /// <summary>
        /// Function version block 1/4/5/0, matching the version Manager configures, embedded in the
        /// device's replies.
        /// </summary>
        const string Fv = "<FunctionVersion><ApplicationType>1</ApplicationType><Major>4</Major><Minor>5</Minor><Special>0</Special></FunctionVersion>";

        static MainControlManager Manager(int sendPort, int receivePort)
        {
            var main = new MainControlManager("127.0.0.1");
            // Library logs go to the temp folder with output type 1 and MaxSize 1.
            main.InitCommonLibrarySetting(new CommonLibrarySetting { LogInfo = new LogInfo { OutputType = 1, OutputFolder = Path.GetTempPath(), MaxSize = 1 } });
            // Each timeout is 5000; a port of 0 marks the side a test leaves unused.
            main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting
            {
                SendSetting = new SendSetting { Port = sendPort, Timeout = 5000 },
                ReceiveSetting = new ReceiveSetting { Port = receivePort, Timeout = 5000, KeepAliveTimeout = 5000 },
                FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = new FunctionVersion { ApplicationType = "1", Major = "4", Minor = "5", Special = "0" } },
            });
            return main;
        }

        /// <summary>One device answer to an app request; returns the SOAPAction and the posted body.</summary>
        static async Task<string[]> Device(int port, string replyBody, int status = 200)
        {
            // The using block disposes the listener after the single exchange, so the same port
            // can be reused by the next Device call in the same test.
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // Everything before this await runs synchronously when Device is called, so the
                // listener is already started when the caller gets the task and makes its blocking
                // manager call.
                var ctx = await listener.GetContextAsync();
                // The posted body is read in full before replying so it can be returned for the
                // XPath checks.
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // The reply body fills the {0} slot of the shared envelope format string.
                byte[] reply = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope, replyBody));
                // status defaults to 200; the fault case passes 500, the HTTP status SOAP 1.1 uses
                // for faults.
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=\"utf-8\"";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
                // Index 0 holds the SOAPAction header as sent, including its quotes, and index 1
                // holds the raw request XML.
                return new[] { ctx.Request.Headers["SOAPAction"], body };
            }
        }

        [Fact]
        public async Task GetDeviceInfoGoesOutAsSoapAndNackOrFaultAnswerGivesErrorStatus()
        {
            // Only the send port is set; this test never receives device requests.
            int port = AppRequestTests.FreePort();
            MainControlManager main = Manager(port, 0);

            // Started before the manager call. The reply is a positive GetDeviceInfo answer
            // (ResultInfo 1) with a product name, an empty authentication device list and job log
            // version 2.1.
            var device = Device(port, "<AppResExtGetDeviceInfo xmlns=\"" + Ext + "\">" + Fv + "<Result><ResultInfo>1</ResultInfo></Result>" +
                "<DeviceInformation><DeviceID>00:11</DeviceID><ProductName>MFP-1</ProductName></DeviceInformation>" +
                "<AuthenticationDeviceList><ArraySize>0</ArraySize></AuthenticationDeviceList>" +
                "<JobLogInformation><LogVersion><Major>2</Major><Minor>1</Minor></LogVersion></JobLogInformation></AppResExtGetDeviceInfo>");
            // Blocks until the device answers; the parsed answer is kept on main.DeviceInfo, which
            // the asserts below read.
            StatusInfo status = main.GetDeviceInfo();
            string[] seen = await device;
            Assert.Equal("\"" + Ext + "#AppReqExtGetDeviceInfo\"", seen[0]);
            var sent = new XmlDocument();
            sent.LoadXml(seen[1]);
            var ns = new XmlNamespaceManager(sent.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            ns.AddNamespace("m", Ext);
            // FunctionVersion and Minor carry no prefix in the XPath, so they must be in no
            // namespace under the namespaced request element; "5" is the Minor configured in
            // Manager.
            Assert.Equal("5", sent.SelectSingleNode("/s:Envelope/s:Body/m:AppReqExtGetDeviceInfo/FunctionVersion/Minor", ns).InnerText);
            // A ResultInfo of 1 in the answer gives a TotalStatus of "1".
            Assert.Equal("1", status.TotalStatus);
            Assert.Equal("MFP-1", main.DeviceInfo.DeviceInformation.ProductName);
            Assert.Equal("2", main.DeviceInfo.JobLogInformation.LogVersion.Major);

            // Second exchange on the same port: a NACK with ResultInfo 2 and error code 5.
            device = Device(port, "<AppResExtConfirm xmlns=\"" + Ext + "\">" + Fv +
                "<Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>no such user</Description></ErrorInfo></Result></AppResExtConfirm>");
            var res = new AppResExtConfirm();
            // The request reuses the configured FunctionVersion object; res is passed by ref to
            // receive the parsed answer.
            status = main.AppReqExtConfirm(new AppReqExtConfirm { FunctionVersion = main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion, Item = "UserID" }, ref res);
            await device;
            Assert.Equal("2", status.TotalStatus);
            // The first error entry names the request that failed and carries the device's
            // ErrorInfo unchanged.
            Assert.Equal("AppReqExtConfirm", status.ErrorInfoList.StatusErrorInfo[0].ProcessName);
            Assert.Equal("5", status.ErrorInfoList.StatusErrorInfo[0].Result.ErrorInfo.Code);

            // Third exchange: a SOAP fault instead of a response element, sent with HTTP 500.
            device = Device(port, "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>bad screen</faultstring></SOAP-ENV:Fault>", 500);
            var changeRes = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            // An empty ChangeScreen request is enough, because the device answers with the fault
            // whatever arrives.
            status = main.AppReqExtChangeScreen(new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen(), ref changeRes);
            await device;
            Assert.Equal("2", status.TotalStatus);
            // A fault also gives TotalStatus "2", and its faultstring is carried on the error
            // entry's Fault.
            Assert.Equal("bad screen", status.ErrorInfoList.StatusErrorInfo[0].Fault.faultstring);
        }

        [Fact]
        public void DeviceConnectRaisesEventAndHandlersAnswerGoesBack()
        {
            int port = AppRequestTests.FreePort();
            // Only the receive port is set; the manager listens there for device requests.
            MainControlManager main = Manager(0, port);
            // Stays null if EventConnect is never raised, in which case the first assert below
            // throws.
            DevExtConnectEventArgs seen = null;
            main.EventConnect += (s, e) =>
            {
                seen = e;
                // The handler answers by setting e.Response; the reply checks below confirm this
                // object, with session S-7, is serialized back to the device.
                e.Response = new DevResExtConnect { FunctionVersion = e.Request.FunctionVersion, Result = new Result { ResultInfo = "1" }, Session = new Session { ID = "S-7" } };
            };
            // Starts listening on the receive port, so it must come before the POST below.
            main.StartReceiveEventControl(true);
            try
            {
                var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/");
                req.Method = "POST";
                req.ContentType = "text/xml; charset=\"utf-8\"";
                req.Headers.Set("SOAPAction", "\"" + Ext + "#DevReqExtConnect\"");
                // A device-side connect request with ApplicationID 5 in the header, node 3 and
                // DeviceID 00:11 in the body.
                byte[] body = Encoding.UTF8.GetBytes("<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Header>" +
                    "<me:DevReqHeader xmlns:me=\"http://www.dradevio.com/Header/ExtOpenAPI\"><ApplicationID>5</ApplicationID></me:DevReqHeader></SOAP-ENV:Header>" +
                    "<SOAP-ENV:Body><m:DevReqExtConnect xmlns:m=\"" + Ext + "\">" + Fv +
                    "<ApplicationRegistration><Node>3</Node></ApplicationRegistration><DeviceInformation><DeviceID>00:11</DeviceID></DeviceInformation>" +
                    "</m:DevReqExtConnect></SOAP-ENV:Body></SOAP-ENV:Envelope>");
                using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                var reply = new XmlDocument();
                // GetResponse blocks until the manager replies, and the reply carries the
                // handler's Response, so seen is set before the asserts run.
                using (var resp = (HttpWebResponse)req.GetResponse()) reply.Load(resp.GetResponseStream());

                // The event reports the caller's address, here loopback.
                Assert.Equal("127.0.0.1", seen.IPAddress);
                Assert.Equal("00:11", seen.Request.DeviceInformation.DeviceID);
                Assert.Equal("3", seen.Request.ApplicationRegistration.Node);
                var ns = new XmlNamespaceManager(reply.NameTable);
                ns.AddNamespace("m", Ext);
                // The response element is found by namespace, but its children are matched by
                // local-name, so the check does not depend on how they are qualified.
                XmlNode res = reply.SelectSingleNode("//m:DevResExtConnect", ns);
                Assert.Equal("1", res.SelectSingleNode("*[local-name()='Result']/*[local-name()='ResultInfo']").InnerText);
                Assert.Equal("S-7", res.SelectSingleNode("*[local-name()='Session']/*[local-name()='ID']").InnerText);
            }
            finally
            {
                // In finally, so the receiver stops and frees the port even when an assert fails.
                main.StopReceiveEventControl();
            }
        }
    }
}
