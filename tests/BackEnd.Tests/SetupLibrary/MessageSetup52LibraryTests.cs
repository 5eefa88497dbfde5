using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 007 MessageSetup5_2Library: a job goes to the device as an OpenAPI SOAP request and the reply comes
    /// back as the library's response object; reports of the device arrive through 034. The test plays the
    /// device on 127.0.0.1.
    /// </summary>
    public class MessageSetup52LibraryTests
    {
        /// <summary>
        /// Function version 6 / 5.2 / 0, used in the settings and in each request; the canned reply
        /// XML repeats the same values, and the first test checks that Major 5 comes back.
        /// </summary>
        static FunctionVersion Version() => new FunctionVersion { ApplicationType = "6", Major = "5", Minor = "2", Special = "0" };

        /// <summary>
        /// Timeouts are 5000 ms on both sides. A receivePort of 0 leaves ReceiveSetting null, so
        /// only the report test gets a receive side configured.
        /// </summary>
        static MainControlManager Manager(int port, int receivePort = 0)
        {
            var main = new MainControlManager(new AddressInfo { IPAddress = "127.0.0.1" });
            main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting
            {
                SendSetting = new SendSetting { Port = port, Timeout = 5000 },
                ReceiveSetting = receivePort == 0 ? null : new ReceiveSetting { Port = receivePort, Timeout = 5000, KeepAliveTimeout = 5000 },
                FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = Version() },
            });
            return main;
        }

        /// <summary>Answers one request with the given body; returns the SOAPAction and the request body.</summary>
        static async Task<string[]> Device(int port, string replyBody)
        {
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                // Start runs before the first await, so the port is already listening when Device
                // hands its task back and the blocking Delete call that follows cannot get ahead
                // of it.
                listener.Start();
                var ctx = await listener.GetContextAsync();
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // The reply body is wrapped first in the AppResExtDeleteApplication element and
                // then in the shared SOAP envelope format string from AppRequestTests, whose
                // placeholder takes that element.
                byte[] reply = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope,
                    "<m:AppResExtDeleteApplication xmlns:m=\"http://www.dradevio.com/service/ExtOpenAPI\">" + replyBody + "</m:AppResExtDeleteApplication>"));
                ctx.Response.ContentType = "text/xml; charset=\"utf-8\"";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
                // Header and body are captured before the listener is disposed: index 0 is the
                // SOAPAction, index 1 the request XML.
                return new[] { ctx.Request.Headers["SOAPAction"], body };
            }
        }

        /// <summary>
        /// Sends a delete request for application number 3 through a fresh manager and blocks until
        /// the reply has been parsed into res; the returned StatusInfo carries the overall result.
        /// </summary>
        static StatusInfo Delete(int port, out AppResExtDeleteApplication res)
        {
            res = new AppResExtDeleteApplication();
            return Manager(port).AppReqExtDeleteApplication(new AppReqExtDeleteApplication
            {
                FunctionVersion = Version(),
                ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.ApplicationRegistration { No = "3" },
            }, ref res);
        }

        [Fact]
        public async Task DeleteApplicationGoesOutAsSoapAndReplyComesBackAsResponse()
        {
            int port = AppRequestTests.FreePort();
            var device = Device(port, "<FunctionVersion><ApplicationType>6</ApplicationType><Major>5</Major><Minor>2</Minor><Special>0</Special></FunctionVersion>" +
                "<Result><ResultInfo>1</ResultInfo></Result><ApplicationRegistration><No>3</No></ApplicationRegistration>");

            StatusInfo status = Delete(port, out AppResExtDeleteApplication res);

            // Awaited only after Delete returns, since Delete blocks the test thread until the
            // device has answered.
            string[] seen = await device;
            // The SOAPAction header value includes the double quotes around namespace and
            // operation.
            Assert.Equal("\"http://www.dradevio.com/service/ExtOpenAPI#AppReqExtDeleteApplication\"", seen[0]);
            Assert.Contains("<ApplicationRegistration><No>3</No></ApplicationRegistration>", seen[1]);
            // ResultInfo 1 in the reply shows up as TotalStatus "1".
            Assert.Equal("1", status.TotalStatus);
            Assert.Equal("3", res.ApplicationRegistration.No);
            Assert.Equal("5", res.FunctionVersion.Major);
        }

        [Fact]
        public async Task NackReplyGivesStatusTwoWithTheDeviceError()
        {
            int port = AppRequestTests.FreePort();
            // ResultInfo 2 with an ErrorInfo block: the device's code 5 must reach the first
            // StatusErrorInfo, tagged with the request's name.
            var device = Device(port, "<Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>No such application</Description></ErrorInfo></Result>");

            StatusInfo status = Delete(port, out AppResExtDeleteApplication res);

            // Awaited so the listener is disposed before the test ends, though its return value is
            // not checked here.
            await device;
            Assert.Equal("2", status.TotalStatus);
            StatusErrorInfo error = status.ErrorInfoList.StatusErrorInfo[0];
            Assert.Equal("AppReqExtDeleteApplication", error.ProcessName);
            Assert.Equal("5", error.Result.ErrorInfo.Code);
        }

        [Fact]
        public void JobBeforeDeviceCommunicationSettingIsRefused()
        {
            var res = new AppResExtDeleteApplication();
            // Built with the string constructor and InitDeviceCommunicationSetting is never
            // called, so the job is refused with an exception instead of being sent.
            Assert.Throws<SDKLibraryInvalidOperationException>(() =>
                new MainControlManager("127.0.0.1").AppReqExtDeleteApplication(new AppReqExtDeleteApplication { FunctionVersion = Version() }, ref res));
        }

        [Fact]
        public void ReportOfTheDeviceRaisesEventNotifyConnectionResultInfo()
        {
            int port = AppRequestTests.FreePort();
            // The send port is a second free port nobody listens on; only the receive port
            // matters, and the test posts to it as the device would.
            var main = Manager(AppRequestTests.FreePort(), port);
            var seen = new ManualResetEventSlim();
            DevExtNotifyConnectionResultInfoEventArgs args = null;
            // The event may be raised off the test thread; seen lets the test wait up to 5000 ms
            // for it before reading args.
            main.EventNotifyConnectionResultInfo += (s, e) => { args = e; seen.Set(); };
            // Dispose in the finally block shuts the receive side down again even when an
            // assertion fails.
            main.StartReceiveEventControl();
            try
            {
                var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/");
                req.Method = "POST";
                req.ContentType = "text/xml; charset=\"utf-8\"";
                // The quoted SOAPAction names the report; the test expects it to raise
                // EventNotifyConnectionResultInfo.
                req.Headers.Set("SOAPAction", "\"http://www.dradevio.com/service/ExtOpenAPI#DevRptExtNotifyConnectionResultInfo\"");
                byte[] body = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope,
                    "<m:DevRptExtNotifyConnectionResultInfo xmlns:m=\"http://www.dradevio.com/service/ExtOpenAPI\">" +
                    "<FunctionVersion><ApplicationType>6</ApplicationType><Major>5</Major><Minor>2</Minor><Special>0</Special></FunctionVersion>" +
                    "</m:DevRptExtNotifyConnectionResultInfo>"));
                using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                // The manager must acknowledge the report with HTTP 200 before the event is
                // checked.
                using (var resp = (HttpWebResponse)req.GetResponse()) Assert.Equal(HttpStatusCode.OK, resp.StatusCode);

                Assert.True(seen.Wait(5000));
                // IPAddress is the sender of the report, here the loopback address the test posts
                // from.
                Assert.Equal("127.0.0.1", args.IPAddress);
                Assert.Equal("2", args.Report.FunctionVersion.Minor);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
