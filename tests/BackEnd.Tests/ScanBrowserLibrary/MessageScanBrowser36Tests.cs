/*
 * Tests the 3.6 scan browser message library's MainControlManager with function version 8/4/9/0,
 * the test acting as the device on loopback. Manager configures one port per direction, with 0 for
 * the unused side. Device answers a single app request and returns the SOAPAction and posted body.
 * Post sends a device request or report to the manager's receiver and returns the first element in
 * the reply's Body, or null when the reply is empty. One test checks outgoing StartJob and
 * ChangeScreen with an ACK and a NACK. The other checks that CloseScreen and JobStatus raise their
 * events, and that a request without a handler still gets a NACK.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Scan browser message library (005): the test plays the device on 127.0.0.1.</summary>
    public class MessageScanBrowser36Tests
    {
        /// <summary>
        /// Used both in the quoted SOAPAction and as the message elements' xmlns.
        /// </summary>
        const string Ext = "http://www.dradevio.com/service/ExtOpenAPI";
        /// <summary>
        /// Version block 8/4/9/0, matching Manager's configured version; the StartJob test reads
        /// Minor 9 back from the parsed answer.
        /// </summary>
        const string Fv = "<FunctionVersion><ApplicationType>8</ApplicationType><Major>4</Major><Minor>9</Minor><Special>0</Special></FunctionVersion>";

        static MainControlManager Manager(int sendPort, int receivePort)
        {
            var main = new MainControlManager("127.0.0.1");
            main.InitCommonLibrarySetting(new CommonLibrarySetting { LogInfo = new LogInfo { OutputType = 1, OutputFolder = Path.GetTempPath(), MaxSize = 1 } });
            // Each timeout is 5000; a port of 0 marks the unused side.
            main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting
            {
                SendSetting = new SendSetting { Port = sendPort, Timeout = 5000 },
                ReceiveSetting = new ReceiveSetting { Port = receivePort, Timeout = 5000, KeepAliveTimeout = 5000 },
                FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = new FunctionVersion { ApplicationType = "8", Major = "4", Minor = "9", Special = "0" } },
            });
            return main;
        }

        /// <summary>One device answer to an app request; returns the SOAPAction and the posted body.</summary>
        static async Task<string[]> Device(int port, string replyBody)
        {
            // Disposing the listener after one exchange lets the next Device call reuse the port.
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // Code before this await runs when Device is called, so the listener is listening
                // before the manager sends.
                var ctx = await listener.GetContextAsync();
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope, replyBody));
                // No status is set, so the reply goes out with HTTP 200.
                ctx.Response.ContentType = "text/xml; charset=\"utf-8\"";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
                // Index 0 holds the quoted SOAPAction header; index 1 holds the raw request body.
                return new[] { ctx.Request.Headers["SOAPAction"], body };
            }
        }

        /// <summary>Posts a device request or report as the device does and returns the reply's message element.</summary>
        static XmlNode Post(int port, string name, string content)
        {
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/");
            req.Method = "POST";
            req.ContentType = "text/xml; charset=\"utf-8\"";
            req.Headers.Set("SOAPAction", "\"" + Ext + "#" + name + "\"");
            // The header names application 0, and the function version block precedes the message
            // content.
            byte[] body = Encoding.UTF8.GetBytes("<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Header>" +
                "<me:DevReqHeader xmlns:me=\"http://www.dradevio.com/Header/ExtOpenAPI\"><ApplicationID>0</ApplicationID></me:DevReqHeader></SOAP-ENV:Header>" +
                "<SOAP-ENV:Body><m:" + name + " xmlns:m=\"" + Ext + "\">" + Fv + content + "</m:" + name + "></SOAP-ENV:Body></SOAP-ENV:Envelope>");
            using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            string text;
            // The whole reply is read as text first, so an empty reply can be told apart before
            // XML parsing.
            using (var resp = (HttpWebResponse)req.GetResponse()) text = new StreamReader(resp.GetResponseStream(), Encoding.UTF8).ReadToEnd();
            if (text.Length == 0)
            {
                return null; // a report gets no reply
            }
            var reply = new XmlDocument();
            reply.LoadXml(text);
            // Matched by local-name, so the Body's prefix and the message's namespace do not
            // matter.
            return reply.SelectSingleNode("//*[local-name()='Body']/*");
        }

        [Fact]
        public async Task StartJobGoesOutAsSoapAndNackAnswerGivesErrorStatus()
        {
            int port = AppRequestTests.FreePort();
            MainControlManager main = Manager(port, 0);
            // The configured FunctionVersion object is reused in both requests.
            FunctionVersion fv = main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Started before the manager call; a plain ACK with ResultInfo 1.
            var device = Device(port, "<AppResExtStartJob xmlns=\"" + Ext + "\">" + Fv + "<Result><ResultInfo>1</ResultInfo></Result></AppResExtStartJob>");
            var res = new AppResExtStartJob();
            StatusInfo status = main.AppReqExtStartJob(new AppReqExtStartJob { FunctionVersion = fv, StartJobType = "2" }, ref res);
            string[] seen = await device;
            Assert.Equal("\"" + Ext + "#AppReqExtStartJob\"", seen[0]);
            // StartJobType 2 appears in the posted XML as an unprefixed element.
            Assert.Contains("<StartJobType>2</StartJobType>", seen[1]);
            Assert.Equal("1", status.TotalStatus);
            // res is filled from the device's answer through the ref parameter.
            Assert.Equal("9", res.FunctionVersion.Minor);

            // Same port again, now a NACK with ResultInfo 2 and error code 5.
            device = Device(port, "<AppResExtChangeScreen xmlns=\"" + Ext + "\">" + Fv +
                "<Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>busy</Description></ErrorInfo></Result></AppResExtChangeScreen>");
            var changed = new AppResExtChangeScreen();
            status = main.AppReqExtChangeScreen(new AppReqExtChangeScreen { FunctionVersion = fv, URL = "http://127.0.0.1/" }, ref changed);
            await device;
            Assert.Equal("2", status.TotalStatus);
            // The error entry names the failed request and carries the device's error code.
            Assert.Equal("AppReqExtChangeScreen", status.ErrorInfoList.StatusErrorInfo[0].ProcessName);
            Assert.Equal("5", status.ErrorInfoList.StatusErrorInfo[0].Result.ErrorInfo.Code);
        }

        [Fact]
        public void DeviceRequestsRaiseEventsAndUnhandledRequestGetsNack()
        {
            int port = AppRequestTests.FreePort();
            // Only the receive port is set, so the manager listens for device messages.
            MainControlManager main = Manager(0, port);
            DevExtCloseScreenEventArgs closed = null;
            DevExtJobStatusEventArgs job = null;
            main.EventCloseScreen += (s, e) =>
            {
                closed = e;
                // The handler's Response is what the device gets back; the ResultInfo check below
                // confirms it.
                e.Response = new DevResExtCloseScreen { FunctionVersion = e.Request.FunctionVersion, Result = new Result { ResultInfo = "1" } };
            };
            // Reports get no answer, so this handler only records the arguments.
            main.EventJobStatus += (s, e) => job = e;
            // Must run before any Post, or nothing is listening on the port.
            main.StartReceiveEventControl(true);
            try
            {
                // Session and DeviceID sent here reach the handler through e.Request.
                XmlNode reply = Post(port, "DevReqExtCloseScreen", "<Session><ID>S-3</ID></Session><DeviceInformation><DeviceID>00:11</DeviceID></DeviceInformation>");
                Assert.Equal("S-3", closed.Request.Session.ID);
                Assert.Equal("00:11", closed.Request.DeviceInformation.DeviceID);
                Assert.Equal("1", reply.SelectSingleNode("*[local-name()='Result']/*[local-name()='ResultInfo']").InnerText);

                // The returned node is ignored, since a report reply is empty and Post returns
                // null.
                Post(port, "DevRptExtJobStatus", "<JobInformation><BasicInformation><JobID>77</JobID></BasicInformation></JobInformation>");
                // Relies on the report handler having run by the time the POST returned.
                Assert.Equal("77", job.Report.JobInformation.BasicInformation.JobID);

                // no handler for GetScreen: the device still gets an answer, a NACK
                reply = Post(port, "DevReqExtGetScreen", "");
                // The reply is a NACK, with ResultInfo 2.
                Assert.Equal("2", reply.SelectSingleNode("*[local-name()='Result']/*[local-name()='ResultInfo']").InnerText);
            }
            finally
            {
                // In finally, so the receiver stops and frees the port even when an assert fails.
                main.StopReceiveEventControl();
            }
        }
    }
}
