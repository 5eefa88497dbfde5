/*
 * Drives the setup Facade request objects and MultiAppRequest against Mfp.exe processes started
 * under mono on free loopback ports, each protected by an administrator password. StartDevice
 * launches a process and blocks until it prints its ready line. Setup<T> then points each request
 * at that port with a fixed timeout and function version 5.2, and Register and Registered build,
 * or build and send, a registration. Dispose kills every process the test started and deletes its
 * log folder. The last tests need no device: they build a setting, convert it out and read it back
 * into a fresh object to check that particular fields survive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util;
using Xunit;
using ApplicationAuthenticationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationAuthenticationType;
using ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType;

namespace BackEnd.Tests
{
    /// <summary>
    /// 038's second API: the Facade request objects (SetApplicationRequest, GetApplicationInfosRequest,
    /// DeleteApplicationRequest through SetupClient; application details, icons, browser certificates,
    /// authentication screen resources, device settings, ExecuteConnect) and Util's MultiAppRequest (through
    /// MainControlManagerFacade), against the device stand-in (stubs/Mfp) with an administrator password.
    /// </summary>
    public class SetupFacadeTests : IDisposable
    {
        /// <summary>
        /// This is the password handed to Mfp.exe through --admin-pass and to each Send that needs
        /// one; tests that expect a refusal send "wrong" instead.
        /// </summary>
        const string AdminPass = "admin-secret";
        // a self-signed EC root certificate (DER): CN=Test root, OU=Setup, O=Back end, C=JP, ecdsa-with-SHA256
        const string RootCertificate = "MIIB4DCCAYWgAwIBAgIUYuyJlV6+Qas/yZiIxl3WgEIADnQwCgYIKoZIzj0EAwIwRDELMAkGA1UEBhMCSlAxETAPBgNVBAoMCEJhY2sgZW5kMQ4wDAYDVQQLDAVTZXR1cDESMBAGA1UEAwwJVGVzdCByb290MCAXDTI2MTIxMzEzNTIxOVoYDzIxMjYxMTE5MTM1MjE5WjBEMQswCQYDVQQGEwJKUDERMA8GA1UECgwIQmFjayBlbmQxDjAMBgNVBAsMBVNldHVwMRIwEAYDVQQDDAlUZXN0IHJvb3QwWTATBgcqhkjOPQIBBggqhkjOPQMBBwNCAARsQ7v8JBlwCx4+9a5f5ZyLg7ethVZ6HtgGgvBnbGshM6byCw9cylPCpf8r4+nvPSiTGd/m8zi2pRw6lALeJXwco1MwUTAdBgNVHQ4EFgQUjMSUrMzSBI0KIfyvkvbXlkNCankwHwYDVR0jBBgwFoAUjMSUrMzSBI0KIfyvkvbXlkNCankwDwYDVR0TAQH/BAUwAwEB/zAKBggqhkjOPQQDAgNJADBGAiEA0n8vXOv7VFIA4TSZ8Tw41SLTkGZ6Piu3iDlYoS0uOMICIQDJuhsZs8ioFt8Z0nadMkd9DJ7HgzUAd6N5E14b6A/KiA==";
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own log folder.
        /// </summary>
        readonly string logDir = Path.Combine(Path.GetTempPath(), "setupfacade-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every process started by StartDevice is recorded here so that Dispose can kill it.
        /// </summary>
        readonly List<Process> devices = new List<Process>();

        public SetupFacadeTests()
        {
            Directory.CreateDirectory(logDir);
            // SDKServicePointManager.Log is static, so this output directory applies to the whole
            // test process, not only to this instance.
            SDKServicePointManager.Log.OutputDirectory = Path.GetTempPath();
        }

        public void Dispose()
        {
            // Only processes that are still running are killed, and each is given up to five
            // seconds to exit.
            foreach (Process p in devices) if (!p.HasExited) { p.Kill(); p.WaitForExit(5000); }
            if (Directory.Exists(logDir)) Directory.Delete(logDir, true);
        }

        int StartDevice()
        {
            // Binding to port 0 lets the OS choose a free port; the listener is stopped again so
            // that Mfp.exe can bind that port itself.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var ready = new ManualResetEventSlim();
            var mfp = new Process
            {
                StartInfo = new ProcessStartInfo("mono", "Mfp.exe --http " + port + " --snmp 0 --ssdp 0 --functions 6:5.2 --admin-pass " + AdminPass)
                {
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true,
                },
            };
            // The device counts as ready at the first output line starting with "MFP "; e.Data is
            // null once the output stream ends, so it is checked before use.
            mfp.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("MFP ")) ready.Set(); };
            mfp.Start();
            // OutputDataReceived fires only after BeginOutputReadLine, which in turn requires
            // RedirectStandardOutput.
            mfp.BeginOutputReadLine();
            // The process is recorded before the wait, so Dispose still kills it if it never
            // becomes ready and the assertion fails.
            devices.Add(mfp);
            Assert.True(ready.Wait(20000), "stand-in did not start");
            return port;
        }

        /// <summary>
        /// Configures the request in place and returns it, so a request can be built, pointed at a
        /// port and sent in a single expression.
        /// </summary>
        static T Setup<T>(T request, int port) where T : SetupAppRequest
        {
            request.ClientProtocol.UseDeviceDescription = false;
            request.ClientProtocol.Port = port;
            request.ClientProtocol.RequestTimeout = 5000;
            request.ClientProtocol.FunctionVersion.Major = 5;
            request.ClientProtocol.FunctionVersion.Minor = 2;
            return request;
        }

        /// <summary>
        /// Builds the ScanTypeD registration request without sending it; callers send it with the
        /// password they choose.
        /// </summary>
        static SetApplicationRequest Register(int port)
        {
            var app = new ScanTypeDApplicationInfo { Name = "DRADEVIO Scan", ID = "SCAN-1" };
            return Setup(new SetApplicationRequest { Application = app }, port);
        }

        /// <summary>Registers the application and returns the No the device gave it.</summary>
        static int Registered(ApplicationSettingInfo app, int port)
        {
            Setup(new SetApplicationRequest { Application = app }, port).Send("127.0.0.1", AdminPass);
            // Taking entry [0] relies on the device listing only this application, which holds
            // because every test starts its own device.
            return Setup(new GetApplicationInfosRequest(), port).Send("127.0.0.1")[0].No;
        }

        /// <summary>
        /// Copies the stream from its current position to the end into an array, so the bytes can
        /// be compared with Assert.Equal.
        /// </summary>
        static byte[] Bytes(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }

        [Fact]
        public void RequestObjectsRegisterListAndDeleteAnApplication()
        {
            int port = StartDevice();

            SetApplicationRequest set = Register(port);
            set.Send("127.0.0.1", AdminPass);
            // The message shows the device's Nack description only when a Nack occurred; otherwise
            // it is null.
            Assert.False(set.HasNackError, set.HasNackError ? set.NackError.Description : null);

            ApplicationInfoCollection apps = Setup(new GetApplicationInfosRequest(), port).Send("127.0.0.1");
            Assert.Equal(1, apps.Count);
            Assert.Equal("DRADEVIO Scan", apps[0].Name);

            var delete = Setup(new DeleteApplicationRequest { ApplicationNo = apps[0].No }, port);
            // On success Send returns null and sets no Nack, and a new listing then comes back
            // empty.
            Assert.Null(delete.Send("127.0.0.1", AdminPass));
            Assert.False(delete.HasNackError);
            Assert.Equal(0, Setup(new GetApplicationInfosRequest(), port).Send("127.0.0.1").Count);
        }

        [Fact]
        public void WrongAdministratorPasswordGivesTheDevicesNack()
        {
            int port = StartDevice();

            SetApplicationRequest set = Register(port);
            // With the wrong password Send returns 0, the Nack carries the device's reason, and
            // nothing is registered.
            Assert.Equal(0, set.Send("127.0.0.1", "wrong"));
            Assert.True(set.HasNackError);
            Assert.Contains("wrong administrator password", set.NackError.Description);
            Assert.Equal(0, Setup(new GetApplicationInfosRequest(), port).Send("127.0.0.1").Count);
        }

        [Fact]
        public void SetupServerHandsOnTheDevicesConnectionResultReport()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var got = new ManualResetEventSlim();
            string from = null;
            using (var server = new SetupServer())
            {
                server.Port = port;
                // The handler runs on the server's side, not the test's thread, so the sender's
                // address is stored first and then the event is signalled for the test to wait on.
                server.ConnectionResultInfoNotify += (s, e) => { from = e.IPAddress; got.Set(); };
                server.StartService();
                // Mfp.exe in send mode posts one connection-result report to the server's URL and
                // then exits.
                var send = Process.Start(new ProcessStartInfo("mono", "Mfp.exe send --to http://127.0.0.1:" + port + "/ --action DevRptExtNotifyConnectionResultInfo --function-version 5.2 --app-type 6")
                {
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false,
                });
                // The test first waits for the sender to exit, then up to ten seconds more for the
                // report itself to arrive.
                Assert.True(send.WaitForExit(20000));
                Assert.True(got.Wait(10000), "no report");
                server.StopService();
            }
            // This is checked after the server is disposed; from was written before got was set,
            // so its value is already in place.
            Assert.Equal("127.0.0.1", from);
        }

        [Fact]
        public void MultiAppRequestRegistersOnTwoDevicesAndReportsEach()
        {
            var mfps = new MfpInfoCollection();
            // Two separate Mfp.exe processes, each on its own port, both reached at 127.0.0.1.
            foreach (int port in new[] { StartDevice(), StartDevice() })
            {
                mfps.Add(new MfpInfo { IpAddress = "127.0.0.1", OpenAPIPort = port, DeviceLoginPassword = AdminPass, OpenAPITimeout = 5000 });
            }
            // the second device gets a wrong password: it reports its own refusal, the first its success
            mfps[1].DeviceLoginPassword = "wrong";

            var results = new List<AppRequestResultEventArgs>();
            var done = new ManualResetEventSlim();
            var multi = new MultiAppRequest(2, SetupFunctionVersionType.v5_2, null, LogLevel.OpenAPIMessageOnly, logDir);
            // The final assertions expect the first device to list the application under No 7. The
            // results list is locked because the callback can run on a thread other than the
            // test's; done is set by the event marked IsCompleted.
            multi.SetMultiApplication(1, 7, new OtherAApplicationSetting("DRADEVIO", "OTHER-1", "", OtherAFunctionVersionType.v4_0), mfps,
                (sender, e) => { lock (results) results.Add(e); if (e.IsCompleted) done.Set(); });

            Assert.True(done.Wait(30000), "not every device reported");
            Assert.Equal(2, results.Count);
            Assert.All(results, e => Assert.Equal(ActionType.SetApplication, e.ActionType));
            // Find returns null when no result matches, and reading AppRequestResult from null
            // then fails the test with an exception.
            AppRequestResult ok = results.Find(e => e.AppRequestResult.ConnectionResult == ConnectionResult.Ack).AppRequestResult;
            AppRequestResult refused = results.Find(e => e.AppRequestResult.ConnectionResult == ConnectionResult.Nack).AppRequestResult;
            Assert.Equal("127.0.0.1", ok.MFPIpAddress);
            Assert.NotNull(refused.StatusErrorInfo);

            // Only the first device is listed, since it is the one that accepted the password.
            ApplicationInfoCollection apps = Setup(new GetApplicationInfosRequest(), mfps[0].OpenAPIPort).Send("127.0.0.1");
            Assert.Equal(1, apps.Count);
            Assert.Equal(7, apps[0].No);
        }

        [Fact]
        public void GetApplicationRequestReadsBackTheRegisteredApplication()
        {
            int port = StartDevice();
            var app = new ScanTypeDApplicationInfo { Name = "DRADEVIO Scan", ID = "SCAN-1", MfpNode = "0011223344AA", EnableJobNotify = true, AuthenticationType = ApplicationAuthenticationType.Silent };
            int no = Registered(app, port);

            var got = (ScanTypeDApplicationInfo)Setup(new GetApplicationRequest { ApplicationNo = no }, port).Send("127.0.0.1");
            // Putting the six values in two arrays checks them all in one assertion and shows
            // every value if any of them differs.
            Assert.Equal(new object[] { no, "DRADEVIO Scan", "0011223344AA", ApplicationType.ScanTypeD, true, ApplicationAuthenticationType.Silent },
                new object[] { got.No, got.Name, got.MfpNode, got.FunctionVersion.ApplicationType, got.EnableJobNotify, got.AuthenticationType });
        }

        [Fact]
        public void LogoAndCommonIconsComeBackAsSent()
        {
            int port = StartDevice();
            int no = Registered(new ScanTypeDApplicationInfo { Name = "DRADEVIO Scan", ID = "SCAN-1" }, port);
            // The logo bytes begin with the PNG file signature and the common icon bytes with
            // "BM"; the comparison is byte-for-byte, so their exact contents matter only as values
            // to compare.
            byte[] logo = { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 1, 2 }, common = { (byte)'B', (byte)'M', 45, 45, 13, 10, 0 };

            Assert.True(Setup(new SetApplicationLogoIconRequest { ApplicationNo = no }, port).Send("127.0.0.1", AdminPass, new MemoryStream(logo)));
            var setCommon = Setup(new SetCommonIconRequest { ApplicationNo = no }, port);
            // With AutoNumbering the device picks the icon number, which Send returns and the read
            // below then uses.
            setCommon.CommonIcon.AutoNumbering = true;
            int iconNo = setCommon.Send("127.0.0.1", AdminPass, new MemoryStream(common));

            Assert.Equal(logo, Bytes(Setup(new GetApplicationLogoIconRequest { ApplicationNo = no }, port).Send("127.0.0.1")));
            Assert.Equal(common, Bytes(Setup(new GetCommonIconRequest { ApplicationNo = no, IconNo = iconNo }, port).Send("127.0.0.1")));
        }

        [Fact]
        public void BrowserCertificateIsListedFromItsFileThenDeleted()
        {
            int port = StartDevice();
            byte[] der = Convert.FromBase64String(RootCertificate);
            // Send returns the device's certificate ID as a long; it is cast to uint later when
            // the delete request is built.
            long id = Setup(new SetBrowserCertificateRequest(), port).Send("127.0.0.1", AdminPass, new MemoryStream(der));

            var list = Setup(new GetBrowserCertificateInfosRequest(), port);
            BrowserCertificate listed = list.Send("127.0.0.1", AdminPass)[0];
            // The expected serial number is taken from X509Certificate2 reading the same DER
            // bytes, so both sides come from one certificate.
            Assert.Equal(new object[] { id, "Test root", "Back end", new X509Certificate2(der).SerialNumber, SignatureAlgorithmType.SHA256_ECDSA },
                new object[] { listed.CertificateID, listed.SubjectDN.CommonName, listed.SubjectDN.Organization, listed.SerialNumber, listed.SignatureAlgorithm });

            Assert.True(Setup(new DeleteBrowserCertificateRequest { CertificateID = (uint)id }, port).Send("127.0.0.1", AdminPass));
            // The same list request is sent again after the delete and must then come back empty.
            Assert.Equal(0, list.Send("127.0.0.1", AdminPass).Count);
        }

        [Fact]
        public void AuthenticationScreenResourceIsSetReadAndDeleted()
        {
            int port = StartDevice();
            var set = Setup(new SetAuthenticationScreenResourceRequest(), port);
            set.ScreenResource.Language = PanelLanguage.English;
            set.ScreenResource.Title = "Sign in";
            Assert.True(set.Send("127.0.0.1", AdminPass));

            var get = Setup(new GetAuthenticationScreenResourceRequest { PanelLanguage = PanelLanguage.English }, port);
            Assert.Equal("Sign in", get.Send("127.0.0.1").Title);
            Assert.True(Setup(new DeleteAuthenticationScreenResourceRequest { PanelLanguage = PanelLanguage.English }, port).Send("127.0.0.1", AdminPass));
            // The same get request, sent again after the delete, returns null and records a Nack.
            Assert.Null(get.Send("127.0.0.1"));
            Assert.True(get.HasNackError);
        }

        [Fact]
        public void TwoDeviceSettingsAreEachReadBack()
        {
            int port = StartDevice();
            Assert.True(Setup(new SetScreenSaverSettingRequest { ScreenSaverSetting = new ScreenSaverSettingInfo(true) }, port).Send("127.0.0.1", AdminPass));
            Assert.True(Setup(new SetLogoutSettingRequest { LogoutSetting = new LogoutSettingInfo(true) }, port).Send("127.0.0.1", AdminPass));

            Assert.True(Setup(new GetScreenSaverSettingRequest(), port).Send("127.0.0.1", AdminPass).Enable);
            Assert.True(Setup(new GetLogoutSettingRequest(), port).Send("127.0.0.1", AdminPass).DisplayConfirmationScreen);
        }

        [Fact]
        public void ExecuteConnectTriesTheApplicationServers()
        {
            int port = StartDevice();
            // The primary server's port has this listener, so the device's connection to it
            // succeeds; the test opens no listener on the secondary port and expects OtherError
            // from it.
            var listening = new TcpListener(IPAddress.Loopback, 0);
            listening.Start();
            var app = new AuthenticationApplicationInfo { Name = "DRADEVIO Auth", ID = "AUTH-1" };
            app.PrimaryServer.Address = app.SecondaryServer.Address = "127.0.0.1";
            app.PrimaryServer.PortNo = ((IPEndPoint)listening.LocalEndpoint).Port;
            app.SecondaryServer.PortNo = AppRequestTests.FreePort();
            int no = Registered(app, port);

            ApplicationServerTestingInfo tested = Setup(new ExecuteConnectRequest { ApplicationNo = no }, port).Send("127.0.0.1", AdminPass).ApplicationServerTesting;
            // The listener is stopped only after ExecuteConnect has returned, so it stays open for
            // the whole test run of the connection.
            listening.Stop();
            Assert.Equal(FinalConnectionServerResult.CommunicationSuccess, tested.PrimaryAddressCommunicationResult.CommunicationConfirmationResultInfo.FinalConnectionServerResult);
            Assert.Equal(FinalConnectionServerResult.OtherError, tested.SecondaryAddressCommunicationResult.CommunicationConfirmationResultInfo.FinalConnectionServerResult);
        }

        [Fact]
        public void FractionalChargeLimitIsReadBack()
        {
            var limit = new ChargeLimitInfo();
            // The limitation is given as strings; "2.5" must come back as the decimal 2.5 and
            // Entry "1" as Enabled.
            limit.Parse(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS.AccountLimitation { Entry = "1", AccountLimit = "2.5" });
            Assert.True(limit.Enabled);
            Assert.Equal(2.5m, limit.Rental);
        }

        [Fact]
        public void CommonIconRegistrationTypeIsReadBack()
        {
            var icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.CommonIcon { AutoNumbering = true };
            // Reading a registration made with AllowOverwrite and IconNo 7 must switch
            // AutoNumbering off and take the number 7.
            icon.ToCommonIcon(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.CommonIcon { AllowOverwrite = true, IconNo = 7 }.ToCommonIcon());
            Assert.False(icon.AutoNumbering);
            Assert.Equal(7, icon.IconNo);
            // A registration with only IconNo 8 set must produce registration type "3" when this
            // icon is written out again.
            icon.ToCommonIcon(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.CommonIcon { IconNo = 8 }.ToCommonIcon());
            Assert.Equal("3", icon.ToCommonIcon().RegistrationType.Type);
        }

        [Fact]
        public void AuthenticationDeviceControlsAreReadBackAsMustUseOrDisusedFromEveryScreen()
        {
            // The text control sits on the main authentication screen and the code control on an
            // extra input screen; the device marks the first as must-use and the second as
            // disused, and after the round trip each is looked up by its ID "1" or "2".
            var app = new AuthenticationApplicationInfo();
            var text = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl("1", "User", "Enter user");
            app.AuthenticationScreen.InputControls.Add(text);
            var screen = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.AnyParameterInputScreen("Extra", "More");
            var code = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.TextControl("2", "Code", "Enter code");
            screen.InputControls.Add(code);
            app.AuthenticationScreen.AnyParameterInputScreens.Add(screen);
            var device = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.AuthenticationDeviceSetting { Product = "Reader" };
            device.MustInputControls.Add(text);
            device.DisusedInputControls.Add(code);
            app.AuthenticationScreen.AuthenticationDevices.Add(device);

            var got = new AuthenticationApplicationInfo();
            got.ToDetailSetting(app.ToDetailSetting());
            var gotDevice = got.AuthenticationScreen.AuthenticationDevices[0];
            Assert.Equal(new[] { 1, 1 }, new[] { gotDevice.MustInputControls.Count, gotDevice.DisusedInputControls.Count });
            Assert.NotNull(gotDevice.MustInputControls["1"]);
            Assert.NotNull(gotDevice.DisusedInputControls["2"]);
        }

        [Fact]
        public void BrowserLauncherToolbarIsReadBackWithTheStatusBarOff()
        {
            var got = new BrowserLauncherApplicationInfo();
            // The status bar off and the tool bar on are set in opposite directions, so each flag
            // must come back on its own value.
            got.ToDetailSetting(new BrowserLauncherApplicationInfo { DisplayStatusBar = false, DisplayToolBar = true }.ToDetailSetting());
            Assert.False(got.DisplayStatusBar);
            Assert.True(got.DisplayToolBar);
        }
    }
}
