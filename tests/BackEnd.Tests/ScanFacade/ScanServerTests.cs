/*
 * Runs a ScanServer on a free loopback port and sends it hand-built SOAP posts shaped like the
 * device's, then checks the XML that each event handler's response turns into. Every server test
 * registers its handlers before StartService and disposes the server in finally, so the listener
 * and port are released even when an assertion fails. Post wraps each request in
 * AppRequestTests.Envelope with a fixed function version block of application type 1, major 4,
 * minor 5, and Connect and GetScreen fill in registration, device ID, session and event type. The
 * last three tests build request and setting objects directly and check one conversion each,
 * without any network traffic.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using Chg = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using Get = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using Ev = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 037 Facade: an application server built on ScanServer answers the device's scan requests
    /// (function version 4.5) through its events; the test plays the device on 127.0.0.1.
    /// </summary>
    public class ScanServerTests
    {
        /// <summary>
        /// Serves twice: as the namespace of the m: body element, and, joined with "#" and the
        /// action name, as the SOAPAction header value.
        /// </summary>
        const string Ns = "http://www.dradevio.com/service/ExtOpenAPI";
        /// <summary>
        /// Added to the connect, screen and data requests; the server gets this device ID in each
        /// of them.
        /// </summary>
        const string DevInfo = "<DeviceInformation><DeviceID>0011223344AA</DeviceID></DeviceInformation>";

        /// <summary>Posts a device request as the device does; returns the reply body.</summary>
        static string Post(int port, string action, string inner)
        {
            // Requests go to the root path of the listening port.
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/");
            req.Method = "POST";
            // With no proxy, the loopback request is not routed through a proxy configured on the
            // machine.
            req.Proxy = null;
            req.ContentType = "text/xml; charset=\"utf-8\"";
            // SOAP 1.1 sends SOAPAction as a quoted URI, so the value is wrapped in double quotes,
            // e.g. "<namespace>#DevReqExtConnect".
            req.Headers.Set("SOAPAction", "\"" + Ns + "#" + action + "\"");
            // The body element puts the function version block first and the caller's XML after
            // it; the whole element fills the {0} slot of the shared envelope.
            byte[] body = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope, "<m:" + action + " xmlns:m=\"" + Ns +
                "\"><FunctionVersion><ApplicationType>1</ApplicationType><Major>4</Major><Minor>5</Minor><Special></Special></FunctionVersion>" +
                inner + "</m:" + action + ">"));
            // The request stream is closed before GetResponse so the whole body has been sent;
            // GetResponse throws WebException on an HTTP error status, so this helper returns only
            // successful reply bodies.
            using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            using (var resp = (HttpWebResponse)req.GetResponse())
            using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8)) return r.ReadToEnd();
        }

        /// <summary>
        /// The connect reply is where the session ID comes from, which later requests must echo.
        /// </summary>
        static string Connect(int port) => Post(port, "DevReqExtConnect",
            "<ApplicationRegistration><Name>Scan</Name><Node>1</Node><No>3</No></ApplicationRegistration>" +
            DevInfo + "<Langcode>en</Langcode>");

        /// <summary>
        /// Only the session and the event type vary; the user name is echoed back by the
        /// InitialPanelScreenRequest handler in the first test.
        /// </summary>
        static string GetScreen(int port, string session, string eventType) => Post(port, "DevReqExtGetScreen", DevInfo +
            "<Session><ID>" + session + "</ID></Session><User><ID>u1</ID><Name>Alice</Name></User><EventInfo><Type>" + eventType + "</Type></EventInfo>");

        /// <summary>
        /// Points the static log output of SDKServicePointManager at the temp directory; that
        /// setting is shared by every server in the process.
        /// </summary>
        static ScanServer Start(int port)
        {
            SDKServicePointManager.Log.OutputDirectory = Path.GetTempPath();
            var server = new ScanServer();
            // Only the port is set here; callers add their handlers and then call StartService.
            server.Port = port;
            return server;
        }

        [Fact]
        public void ServerAnswersConnectAndFirstScreenAndGivesTheDefaultAnswerToWhatItDoesNotHandle()
        {
            int port = AppRequestTests.FreePort();
            var server = Start(port);
            // The handler sets no SessionID, yet the reply still carries a non-empty session ID,
            // which the regex below extracts.
            server.SessionBegin += (s, e) => e.Response.Result = true;
            server.InitialPanelScreenRequest += (s, e) =>
            {
                e.Response.Result = true;
                // The handler's MessageScreen comes back serialized as a Screen element with its
                // ID, the message and Type 3.
                e.Response.PanelScreen = new MessageScreen("TOP", "Hello " + e.Request.UserName + " " + e.Request.EventType);
            };
            server.StartService();
            try
            {
                string reply = Connect(port);
                // When the reply has no Session element the match fails and Value is "", which the
                // next assertion rejects.
                string session = Regex.Match(reply, "<Session><ID>([^<]+)</ID></Session>").Groups[1].Value;
                // The reply is the failure message, so a failing run shows the whole XML.
                Assert.True(reply.Contains("<ResultInfo>1</ResultInfo>") && session != "", reply);

                // Event type "1" reaches the InitialPanelScreenRequest handler; the message shows
                // the user name and the event type, e.g. "Hello <name> 1".
                reply = GetScreen(port, session, "1");
                Assert.Contains("<Screen><ID>TOP</ID><Message>Hello Alice 1</Message><Type>3</Type></Screen>", reply);

                // event type 0 is a PanelScreenRequest, which the example does not handle
                reply = GetScreen(port, session, "0");
                // An event without a handler is not an HTTP error: the server answers ResultInfo 2
                // with a description naming the missing event.
                Assert.Contains("<ResultInfo>2</ResultInfo>", reply);
                // The expected text has a literal backslash before the colon, as the server writes
                // it.
                Assert.Contains("The event handler is not registered.\\:PanelScreenRequest event", reply);
                // A GetData request whose Screen has Type 1 goes to JobTicketScreenItemsRequest,
                // which also has no handler here.
                reply = Post(port, "DevReqExtGetData", DevInfo + "<Session><ID>" + session + "</ID></Session><Screen><ID>T</ID><Type>1</Type></Screen>");
                Assert.Contains("The event handler is not registered.\\:JobTicketScreenItemsRequest event", reply);
            }
            finally
            {
                server.Dispose();
            }
        }

        [Fact]
        public void RefusedSessionBeginSendsTheApplicationsMessageAndOpensNoSession()
        {
            int port = AppRequestTests.FreePort();
            var server = Start(port);
            // The handler never sets Result to true; it only gives an error message and a session
            // ID, and both reach the device in different ways.
            server.SessionBegin += (s, e) =>
            {
                e.Response.ErrorMessage = "busy";
                e.Response.SessionID = "S1";
            };
            server.InitialPanelScreenRequest += (s, e) => e.Response.Result = true;
            server.StartService();
            try
            {
                string reply = Connect(port);
                Assert.Contains("<ResultInfo>2</ResultInfo>", reply);
                Assert.Contains("<Description>busy</Description>", reply);
                // A refused connect carries no Session element at all, although the handler set
                // SessionID to "S1".
                Assert.DoesNotContain("<Session>", reply);
                // Asking for a screen with the handler's "S1" is refused as no session, so that ID
                // was never registered.
                Assert.Contains("A session is not established", GetScreen(port, "S1", "1"));
            }
            finally
            {
                server.Dispose();
            }
        }

        [Fact]
        public void PanelScreenRequestKeepsTheDeviceIdOfTheRequest()
        {
            // Wraps a raw ReqGetScreen and converts it back; the device ID must survive the round
            // trip.
            var request = new PanelScreenRequest(new Get.ReqGetScreen
            {
                DeviceInformation = new Get.DeviceInformation { DeviceID = "0011223344AA" },
                EventInfo = new Ev.EventInfo { Screen = new Ev.Screen { ID = "TOP" }, Source = new Ev.Source { ID = "OK" } },
            });
            Assert.Equal("0011223344AA", request.ToReqGetScreen().DeviceInformation.DeviceID);
        }

        [Fact]
        public void ScanSettingRequestReadsSignatureTypeAndViewModeFromTheirOwnElements()
        {
            var request = new ChangeScreenToScanSettingRequest();
            // The Value elements of Signature and PdfViewModeSetting are "1" while Type and
            // ViewMode are "2", so the enum results show which element each one was read from.
            request.Parse(new Chg.ReqChangeScreen
            {
                ScanSetting = new Chg.ScanSetting
                {
                    FileTypeSetting = new Chg.FileTypeSetting
                    {
                        Value = "1",
                        Signature = new Chg.Signature { Value = "1", Type = "2" },
                        PdfViewModeSetting = new Chg.PdfViewModeSetting { Value = "1", ViewMode = "2" },
                    },
                },
            });
            Assert.Equal(ScanSignatureType.SHA256, request.ScanSetting.FileType.Signature.SignatureType);
            Assert.Equal(ScanPdfViewModeType.PdfOrA_1b, request.ScanSetting.FileType.PdfViewMode.PdfViewMode);
        }

        [Fact]
        public void WebDavTransferSettingWithoutAPortGoesToTheHttpPort()
        {
            // A WebDAV setting whose port was never set converts to a configuration with PortNo
            // "80"; the setup library's WebDAV class is checked for the same result.
            Assert.Equal("80", new WebDavImageTransferSetting().ToImageTransferProtocolSetting().WebDavConfiguration.PortNo);
            // 038's application setting carries the same WebDAV default.
            Assert.Equal("80", new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.WebDAVImageTransferSetting()
                .ToImageTransferProtocolSetting().WebDavConfiguration.PortNo);
        }
    }
}
