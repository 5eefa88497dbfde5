using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 038's second API: the Facade request objects (SetApplicationRequest, GetApplicationInfosRequest,
    /// DeleteApplicationRequest through SetupClient) and Util's MultiAppRequest (through
    /// MainControlManagerFacade), against the device stand-in (stubs/Mfp) with an administrator password.
    /// </summary>
    public class SetupFacadeTests : IDisposable
    {
        const string AdminPass = "admin-secret";
        readonly string logDir = Path.Combine(Path.GetTempPath(), "setupfacade-" + Guid.NewGuid().ToString("N"));
        readonly List<Process> devices = new List<Process>();

        public SetupFacadeTests()
        {
            Directory.CreateDirectory(logDir);
            SDKServicePointManager.Log.OutputDirectory = Path.GetTempPath();
        }

        public void Dispose()
        {
            foreach (Process p in devices) if (!p.HasExited) { p.Kill(); p.WaitForExit(5000); }
            if (Directory.Exists(logDir)) Directory.Delete(logDir, true);
        }

        int StartDevice()
        {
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
            mfp.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("MFP ")) ready.Set(); };
            mfp.Start();
            mfp.BeginOutputReadLine();
            devices.Add(mfp);
            Assert.True(ready.Wait(20000), "stand-in did not start");
            return port;
        }

        static T Setup<T>(T request, int port) where T : SetupAppRequest
        {
            request.ClientProtocol.UseDeviceDescription = false;
            request.ClientProtocol.Port = port;
            request.ClientProtocol.RequestTimeout = 5000;
            request.ClientProtocol.FunctionVersion.Major = 5;
            request.ClientProtocol.FunctionVersion.Minor = 2;
            return request;
        }

        static SetApplicationRequest Register(int port)
        {
            var app = new ScanTypeDApplicationInfo { Name = "DRADEVIO Scan", ID = "SCAN-1" };
            return Setup(new SetApplicationRequest { Application = app }, port);
        }

        [Fact]
        public void RequestObjectsRegisterListAndDeleteAnApplication()
        {
            int port = StartDevice();

            SetApplicationRequest set = Register(port);
            set.Send("127.0.0.1", AdminPass);
            Assert.False(set.HasNackError, set.HasNackError ? set.NackError.Description : null);

            ApplicationInfoCollection apps = Setup(new GetApplicationInfosRequest(), port).Send("127.0.0.1");
            Assert.Equal(1, apps.Count);
            Assert.Equal("DRADEVIO Scan", apps[0].Name);

            var delete = Setup(new DeleteApplicationRequest { ApplicationNo = apps[0].No }, port);
            Assert.Null(delete.Send("127.0.0.1", AdminPass));
            Assert.False(delete.HasNackError);
            Assert.Equal(0, Setup(new GetApplicationInfosRequest(), port).Send("127.0.0.1").Count);
        }

        [Fact]
        public void WrongAdministratorPasswordGivesTheDevicesNack()
        {
            int port = StartDevice();

            SetApplicationRequest set = Register(port);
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
                server.ConnectionResultInfoNotify += (s, e) => { from = e.IPAddress; got.Set(); };
                server.StartService();
                var send = Process.Start(new ProcessStartInfo("mono", "Mfp.exe send --to http://127.0.0.1:" + port + "/ --action DevRptExtNotifyConnectionResultInfo --function-version 5.2 --app-type 6")
                {
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false,
                });
                Assert.True(send.WaitForExit(20000));
                Assert.True(got.Wait(10000), "no report");
                server.StopService();
            }
            Assert.Equal("127.0.0.1", from);
        }

        [Fact]
        public void MultiAppRequestRegistersOnTwoDevicesAndReportsEach()
        {
            var mfps = new MfpInfoCollection();
            foreach (int port in new[] { StartDevice(), StartDevice() })
            {
                mfps.Add(new MfpInfo { IpAddress = "127.0.0.1", OpenAPIPort = port, DeviceLoginPassword = AdminPass, OpenAPITimeout = 5000 });
            }
            // the second device gets a wrong password: it reports its own refusal, the first its success
            mfps[1].DeviceLoginPassword = "wrong";

            var results = new List<AppRequestResultEventArgs>();
            var done = new ManualResetEventSlim();
            var multi = new MultiAppRequest(2, SetupFunctionVersionType.v5_2, null, LogLevel.OpenAPIMessageOnly, logDir);
            multi.SetMultiApplication(1, 7, new OtherAApplicationSetting("DRADEVIO", "OTHER-1", "", OtherAFunctionVersionType.v4_0), mfps,
                (sender, e) => { lock (results) results.Add(e); if (e.IsCompleted) done.Set(); });

            Assert.True(done.Wait(30000), "not every device reported");
            Assert.Equal(2, results.Count);
            Assert.All(results, e => Assert.Equal(ActionType.SetApplication, e.ActionType));
            AppRequestResult ok = results.Find(e => e.AppRequestResult.ConnectionResult == ConnectionResult.Ack).AppRequestResult;
            AppRequestResult refused = results.Find(e => e.AppRequestResult.ConnectionResult == ConnectionResult.Nack).AppRequestResult;
            Assert.Equal("127.0.0.1", ok.MFPIpAddress);
            Assert.NotNull(refused.StatusErrorInfo);

            ApplicationInfoCollection apps = Setup(new GetApplicationInfosRequest(), mfps[0].OpenAPIPort).Send("127.0.0.1");
            Assert.Equal(1, apps.Count);
            Assert.Equal(7, apps[0].No);
        }
    }
}
