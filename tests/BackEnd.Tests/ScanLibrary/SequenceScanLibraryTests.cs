/*
 * Drives a MainControlManager over loopback in both directions: Post sends device requests and
 * reports to its receive port and asserts an HTTP 200 reply, while Device opens a one-shot
 * HttpListener on its send port and answers a single application request. Manager gives each
 * instance the IP and MAC address, both ports, five-second timeouts, protocol version 3.0, the
 * function version under test and automatic session numbering. Handlers are registered before
 * StartReceiveEventControl and record what they saw in local strings, which the tests compare
 * right after each post returns. Every manager is disposed in finally so its ports are released.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using Xunit;
using Sif = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace BackEnd.Tests
{
    /// <summary>
    /// 037 SequenceScanLibrary with its message libraries (018 scan, 005 browser): the device's requests
    /// arrive as SOAP on the receive port and raise 037's events, the application's jobs go to the device
    /// as SOAP and come back as 037 IF objects. The test plays the device on 127.0.0.1.
    /// </summary>
    public class SequenceScanLibraryTests
    {
        /// <summary>
        /// Used as the manager's MAC address, as the DeviceID in requests, and in the fake device's
        /// GetDeviceInfo reply, whose DeviceID is then read back from main.DeviceInfo.
        /// </summary>
        const string Mac = "0011223344AA";
        const string Ns = "http://www.dradevio.com/service/ExtOpenAPI";
        const string DevInfo = "<DeviceInformation><DeviceID>" + Mac + "</DeviceID></DeviceInformation>";

        /// <summary>
        /// Special is always empty; the tests use application type "1" for scan sessions and "8"
        /// for the browser session.
        /// </summary>
        static FunctionVersion Version(string type, string major, string minor) =>
            new FunctionVersion { ApplicationType = type, Major = major, Minor = minor, Special = "" };

        /// <summary>
        /// sendPort is where the manager sends its jobs and receivePort is where it listens for the
        /// device; the version must be one the manager supports, or InitDeviceCommunicationSetting
        /// throws SDKLibraryException.
        /// </summary>
        static MainControlManager Manager(FunctionVersion version, int sendPort, int receivePort)
        {
            var main = new MainControlManager(new AddressInfo { IPAddress = "127.0.0.1", MacAddress = Mac });
            // AutoNumberSetting is true: a connect handler that returns an empty Session still
            // yields a non-empty ID in the reply, while a handler that sets "B1" gets "B1" back
            // unchanged.
            main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting
            {
                SendSetting = new SendSetting
                {
                    Port = sendPort, Timeout = 5000,
                    OpenAPIVersion = new OpenAPIVersion { ProtocolVersion = new ProtocolVersion { Major = "3", Minor = "0" } },
                },
                ReceiveSetting = new ReceiveSetting { Port = receivePort, Timeout = 5000, KeepAliveTimeout = 5000 },
                FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = version },
                SessionSetting = new SessionSetting { AutoNumberSetting = true },
            });
            return main;
        }

        /// <summary>Posts a device request/report as the device does; returns the reply body.</summary>
        static string Post(int port, string action, FunctionVersion v, string inner)
        {
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/");
            req.Method = "POST";
            req.Proxy = null;
            req.ContentType = "text/xml; charset=\"utf-8\"";
            req.Headers.Set("SOAPAction", "\"" + Ns + "#" + action + "\"");
            // The version block is built from v, so it matches the version the manager was
            // configured with when the caller passes the same value.
            byte[] body = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope,
                "<m:" + action + " xmlns:m=\"" + Ns + "\"><FunctionVersion><ApplicationType>" + v.ApplicationType + "</ApplicationType><Major>" + v.Major +
                "</Major><Minor>" + v.Minor + "</Minor><Special></Special></FunctionVersion>" + inner + "</m:" + action + ">"));
            using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            using (var resp = (HttpWebResponse)req.GetResponse())
            using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
            {
                // Refusals also arrive with HTTP 200, as ResultInfo 2 inside the SOAP body, so
                // this assertion holds for the refused requests below as well.
                Assert.Equal(HttpStatusCode.OK, resp.StatusCode);
                return r.ReadToEnd();
            }
        }

        /// <summary>Answers one request of the application with the given body; returns the SOAPAction and the request.</summary>
        static async Task<string[]> Device(int port, string replyName, string replyBody)
        {
            // A fresh listener per call, disposed after one exchange, so the same send port can be
            // served again by the next Device call.
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // An async method runs synchronously up to its first await, so the listener is
                // already started when Device hands back its task and the caller's synchronous
                // send can follow at once.
                var ctx = await listener.GetContextAsync();
                // The whole request body is read before answering, so the manager's request is
                // complete when it is returned.
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // The reply element replyName is put in the service namespace and wrapped in the
                // shared envelope.
                byte[] reply = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope,
                    "<m:" + replyName + " xmlns:m=\"" + Ns + "\">" + replyBody + "</m:" + replyName + ">"));
                ctx.Response.ContentType = "text/xml; charset=\"utf-8\"";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                // Closing the response sends it and unblocks the manager's waiting call.
                ctx.Response.Close();
                // Index 0 is the SOAPAction header and index 1 the request body.
                return new[] { ctx.Request.Headers["SOAPAction"], body };
            }
        }

        /// <summary>
        /// ResultInfo "1" is the accepted result these handlers return.
        /// </summary>
        static Result Ok() => new Result { ResultInfo = "1" };

        /// <summary>
        /// Passes the reply as the failure message so a failing run shows the whole XML.
        /// </summary>
        static void Has(string reply, string part) => Assert.True(reply.Contains(part), reply);

        /// <summary>
        /// The same session runs for function versions 4.5 and 3.7, both of which the manager
        /// accepts.
        /// </summary>
        [Theory]
        [InlineData("4", "5")]
        [InlineData("3", "7")]
        public void ScanSessionRaisesEachEventAndAnswersWithTheHandlersReply(string major, string minor)
        {
            FunctionVersion v = Version("1", major, minor);
            int port = AppRequestTests.FreePort();
            // Only the receive port is used here; the send port is free but never listened on.
            var main = Manager(v, AppRequestTests.FreePort(), port);
            string session = null, screenLang = null, screenData = null, job = null, closed = null, jobTicket = null;
            // The handler returns an empty Session; the ID in the reply comes from automatic
            // numbering.
            main.EventConnect += (s, e) => e.Response = new Sif.ResConnectNS.ResConnect { Result = Ok(), Session = new Session() };
            main.EventGetScreen += (s, e) =>
            {
                // Records the request's language, its session ID and the minor version seen by the
                // handler, e.g. "ja/<session>/5" for version 4.5.
                screenLang = e.Request.Langcode + "/" + e.Request.Session.ID + "/" + e.FunctionVersion.Minor;
                e.Response = new Sif.ResGetScreenNS.ResGetScreen
                {
                    Result = Ok(), Screen = new Sif.Common.ScreenNS.Screen { ID = "TOP", Type = "3" },
                };
            };
            main.EventNotifyScreenData += (s, e) =>
            {
                // Takes the first Value of the first ValueList entry, so the posted C1 value "abc"
                // gives "TOP=abc".
                screenData = e.Request.Screen.ID + "=" + e.Request.ControlValueList.ValueList[0].Value[0];
                e.Response = new Sif.ResNotifyScreenDataNS.ResNotifyScreenData { Result = Ok() };
            };
            main.EventConfirmSetting += (s, e) =>
            {
                jobTicket = e.Request.JobTicket.ID;
                e.Response = new Sif.ResConfirmSettingNS.ResConfirmSetting { Result = Ok() };
            };
            main.EventGetApplicationConfiguration += (s, e) => e.Response = new Sif.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration
            {
                Result = Ok(),
                ImageTransferProtocolSetting = new Sif.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting { Type = "1" },
            };
            // Reports have a Report and no Response, so the handler only records the job ID.
            main.EventJobStatus += (s, e) => job = e.Report.JobInformation.BasicInformation.JobID;
            main.EventDisconnect += (s, e) => closed = e.Report.Session.ID;
            main.StartReceiveEventControl();
            try
            {
                string reply = Post(port, "DevReqExtConnect", v,
                    "<ApplicationRegistration><Name>Scan</Name><Node>1</Node><No>3</No></ApplicationRegistration>" + DevInfo + "<Langcode>en</Langcode>");
                // Reads the numbered session ID out of the connect reply; it is empty when the
                // reply has no Session element.
                session = System.Text.RegularExpressions.Regex.Match(reply, "<Session><ID>([^<]+)</ID></Session>").Groups[1].Value;
                Has(reply, "<ResultInfo>1</ResultInfo>");
                Assert.NotEqual("", session);
                string sess = "<Session><ID>" + session + "</ID></Session>";

                // The screen request sends "ja" while the connect sent "en"; the handler sees the
                // language of this request.
                reply = Post(port, "DevReqExtGetScreen", v, "<ApplicationRegistration><Node>1</Node></ApplicationRegistration><Langcode>ja</Langcode>" + sess);
                Assert.Equal("ja/" + session + "/" + minor, screenLang);
                Has(reply, "<ID>TOP</ID>");

                reply = Post(port, "DevReqExtNotifyScreenData", v, sess + "<Screen><ID>TOP</ID></Screen><ControlValueList><ValueList><ID>C1</ID><Value>abc</Value></ValueList></ControlValueList>");
                Assert.Equal("TOP=abc", screenData);
                Has(reply, "<ResultInfo>1</ResultInfo>");

                reply = Post(port, "DevReqExtConfirmSetting", v, DevInfo + "<JobTicket><ID>007</ID></JobTicket>" + sess);
                Assert.Equal("007", jobTicket);
                Has(reply, "<ResultInfo>1</ResultInfo>");

                reply = Post(port, "DevReqExtGetApplicationConfiguration", v, DevInfo + sess);
                Has(reply, "<ImageTransferProtocolSetting><Type>1</Type>");

                // The reply to a report is not checked; only the handler's effect is.
                Post(port, "DevRptExtJobStatus", v, sess + "<JobInformation><BasicInformation><JobID>42</JobID></BasicInformation></JobInformation>");
                Assert.Equal("42", job);

                // The disconnect report closes the session whose ID the handler records.
                Post(port, "DevRptExtDisconnect", v, sess);
                Assert.Equal(session, closed);

                // the session is gone: the device's next request for it is refused (a NACK, code 1 on the wire)
                reply = Post(port, "DevReqExtGetScreen", v, "<Langcode>ja</Langcode>" + sess);
                Has(reply, "<ResultInfo>2</ResultInfo><ErrorInfo><Code>1</Code>");
                Has(reply, "A session is not established");
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void BrowserSessionConfirmsTheJobAndClosesTheScreen()
        {
            // Application type 8 with version 4.9 selects the browser events used below.
            FunctionVersion v = Version("8", "4", "9");
            int port = AppRequestTests.FreePort();
            var main = Manager(v, AppRequestTests.FreePort(), port);
            string preview = null, closeUser = null;
            // A handler-chosen session ID "B1" is returned to the device as is.
            main.EventConnect += (s, e) => e.Response = new Sif.ResConnectNS.ResConnect { Result = Ok(), Session = new Session { ID = "B1" } };
            main.EventConfirmStartJob += (s, e) =>
            {
                // Joins Preview, session ID and application type, so the post below gives
                // "1/B1/8".
                preview = e.Request.Preview + "/" + e.Request.Session.ID + "/" + e.FunctionVersion.ApplicationType;
                e.Response = new Sif.ResConfirmStartJobNS.ResConfirmStartJob { Result = Ok() };
            };
            main.EventCloseScreen += (s, e) =>
            {
                closeUser = e.Request.User.ID;
                // The handler answers ResultInfo 2 with error code 9, and that result reaches the
                // device's reply.
                e.Response = new Sif.ResCloseScreenNS.ResCloseScreen { Result = new Result { ResultInfo = "2", ErrorInfo = new ErrorInfo { Code = "9", Description = "no" } } };
            };
            main.StartReceiveEventControl();
            try
            {
                // The connect carries only the registration number and the device information.
                string reply = Post(port, "DevReqExtConnect", v, "<ApplicationRegistration><No>3</No></ApplicationRegistration>" + DevInfo);
                Has(reply, "<Session><ID>B1</ID></Session>");

                reply = Post(port, "DevReqExtConfirmStartJob", v, DevInfo + "<Session><ID>B1</ID></Session><Preview>1</Preview>");
                Assert.Equal("1/B1/8", preview);
                Has(reply, "<ResultInfo>1</ResultInfo>");

                // the handler's NACK goes back to the device as a NACK
                reply = Post(port, "DevReqExtCloseScreen", v, DevInfo + "<Session><ID>B1</ID></Session><User><ID>u1</ID></User>");
                Assert.Equal("u1", closeUser);
                Has(reply, "<ResultInfo>2</ResultInfo>");
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void RequestWithoutHandlerOrForUnknownSessionIsRefused()
        {
            FunctionVersion v = Version("1", "4", "5");
            int port = AppRequestTests.FreePort();
            var main = Manager(v, AppRequestTests.FreePort(), port);
            // Only the GetData event has a handler, so the screen request below has none.
            main.EventGetData += (s, e) => e.Response = new Sif.ResGetDataNS.ResGetData { Result = Ok() };
            main.StartReceiveEventControl();
            try
            {
                // A request with no handler is refused with a message even though it names no
                // session.
                Has(Post(port, "DevReqExtGetScreen", v, "<Langcode>en</Langcode>"), "The event handler is not registered");
                // GetData has a handler but the session "none" was never opened, so the request is
                // refused as no session.
                string reply = Post(port, "DevReqExtGetData", v, DevInfo + "<Session><ID>none</ID></Session>");
                Has(reply, "<ResultInfo>2</ResultInfo>");
                Has(reply, "A session is not established");
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Runs the job exchange for two scan versions and the browser version; StartJob is checked
        /// for the browser version only.
        /// </summary>
        [Theory]
        [InlineData("1", "4", "5")]
        [InlineData("1", "3", "7")]
        [InlineData("8", "4", "9")]
        public async Task JobsReachTheDeviceAsSoapAndRepliesComeBackAsIfObjects(string type, string major, string minor)
        {
            int sendPort = AppRequestTests.FreePort();
            // Only the send port matters here; the receive listener is never started.
            var main = Manager(Version(type, major, minor), sendPort, AppRequestTests.FreePort());
            try
            {
                // GetDeviceInfo blocks until the device answers, so the one-shot listener task is
                // created before the call and awaited after it.
                var device = Device(sendPort, "AppResExtGetDeviceInfo", "<Result><ResultInfo>1</ResultInfo></Result>" + DevInfo);
                StatusInfo status = main.GetDeviceInfo();
                string[] seen = await device;
                // The SOAPAction names the AppReqExtGetDeviceInfo request in the service
                // namespace.
                Assert.Equal("\"" + Ns + "#AppReqExtGetDeviceInfo\"", seen[0]);
                // The body carries the configured function version, e.g. type 1 with major 4 and
                // minor 5.
                Assert.Contains("<ApplicationType>" + type + "</ApplicationType><Major>" + major + "</Major><Minor>" + minor + "</Minor>", seen[1]);
                Assert.Equal("1", status.TotalStatus);
                // GetDeviceInfo also stores the reply's device information on the manager.
                Assert.Equal(Mac, main.DeviceInfo.DeviceInformation.DeviceID);

                // an error answer of the device gives a status 2 carrying the device's error
                device = Device(sendPort, "AppResExtChangeScreen", "<Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>busy</Description></ErrorInfo></Result>");
                status = main.ChangeScreen(new Sif.ReqChangeScreenNS.ReqChangeScreen
                {
                    ApplicationRegistration = new Sif.ReqChangeScreenNS.ApplicationRegistration { No = "3" },
                });
                seen = await device;
                Has(seen[1], "<ApplicationRegistration><No>3</No>");
                Assert.Equal("2", status.TotalStatus);
                Assert.Equal("5", status.ErrorInfoList.StatusErrorInfo[0].Result.ErrorInfo.Code);

                if (type == "8")
                {
                    device = Device(sendPort, "AppResExtStartJob", "<Result><ResultInfo>1</ResultInfo></Result>");
                    // Session "S1" was never opened by a connect; the request still reaches the
                    // device and its answer gives status "1".
                    status = main.StartJob(new Sif.ReqStartJobNS.ReqStartJob { Session = new Session { ID = "S1" }, StartJobType = "1" });
                    seen = await device;
                    Assert.Equal("\"" + Ns + "#AppReqExtStartJob\"", seen[0]);
                    Assert.Contains("<StartJobType>1</StartJobType>", seen[1]);
                    Assert.Equal("1", status.TotalStatus);
                }
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void VersionMappingAcceptsTheListedVersionsAndRefusesOthers()
        {
            // No communication setting is applied; IsSupportedFunctionVersion checks a version
            // against the supported list only.
            var main = new MainControlManager(new AddressInfo { IPAddress = "127.0.0.1" });
            Assert.True(main.IsSupportedFunctionVersion(Version("1", "4", "5")));
            Assert.True(main.IsSupportedFunctionVersion(Version("8", "4", "9")));
            // Version 4.7 of type 1 and version 2.0 of type 8 are refused, while 4.5 of type 1 and
            // 4.9 of type 8 are accepted.
            Assert.False(main.IsSupportedFunctionVersion(Version("1", "4", "7")));
            Assert.False(main.IsSupportedFunctionVersion(Version("8", "2", "0")));

            // The same refused version makes Manager throw when the communication setting is
            // applied.
            Assert.ThrowsAny<SDKLibraryException>(() => Manager(Version("1", "4", "7"), AppRequestTests.FreePort(), AppRequestTests.FreePort()));
        }

        [Fact]
        public void OcrSettingEqualsItsCloneWhenItsSelectionItemHoldsAList()
        {
            // Equality against a clone is checked with the selection item holding an OcrList with
            // details, for both the common and the ReqChangeScreen classes.
            var ocr = new Sif.Common.ScanSettingNS.OcrSetting
            {
                Value = "1",
                OcrSelectionItem = new Sif.Common.ScanSettingNS.OcrSelectionItem
                {
                    OcrList = new Sif.Common.ScanSettingNS.OcrList { OcrSettingDetails = new Sif.Common.ScanSettingNS.OcrSettingDetails() },
                },
            };
            Assert.True(ocr.Equals(ocr.Clone()));
            var item = new Sif.ReqChangeScreenNS.OcrSelectionItem
            {
                OcrList = new Sif.ReqChangeScreenNS.OcrList { OcrSettingDetails = new Sif.ReqChangeScreenNS.OcrSettingDetails() },
            };
            Assert.True(item.Equals(item.Clone()));
        }
    }
}
