using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using Xunit;
using RegApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ApplicationRegistration;
using DelApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ApplicationRegistration;
using MsgList = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;

namespace BackEnd.Tests
{
    /// <summary>
    /// 038 SequenceSetupLibrary: MainControlManager registers, lists and deletes an application on the
    /// device stand-in (stubs/Mfp) through the 5.2 message library, as 013's SetupMFPInfo drives it.
    /// </summary>
    public class SequenceSetupLibraryTests : IDisposable
    {
        readonly string logDir = Path.Combine(Path.GetTempPath(), "setup-" + Guid.NewGuid().ToString("N"));
        Process mfp;

        public void Dispose()
        {
            if (mfp != null && !mfp.HasExited) mfp.Kill();
            if (Directory.Exists(logDir)) Directory.Delete(logDir, true);
        }

        static int FreePort() => AppRequestTests.FreePort();

        int StartDevice()
        {
            int port = FreePort();
            var ready = new ManualResetEventSlim();
            mfp = new Process
            {
                StartInfo = new ProcessStartInfo("mono", "Mfp.exe --http " + port + " --snmp 0 --ssdp 0 --functions 6:5.2 --dav \"" + Path.Combine(logDir, "dav") + "\"")
                {
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true,
                },
            };
            // e.Data is null when the output stream closes, so the null check keeps the handler
            // from throwing then.
            mfp.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("MFP ")) ready.Set(); };
            mfp.Start();
            // Without BeginOutputReadLine no OutputDataReceived events are raised and ready would
            // never be set.
            mfp.BeginOutputReadLine();
            Assert.True(ready.Wait(20000), "stand-in did not start");
            return port;
        }

        /// <summary>
        /// Common library logging is set before device communication; the major/minor pair chooses
        /// the function version, and an unsupported pair makes Manager throw, which
        /// UnknownFunctionVersionIsRefused relies on.
        /// </summary>
        MainControlManager Manager(int port, string major, string minor)
        {
            var main = new MainControlManager(new AddressInfo { IPAddress = "127.0.0.1" });
            main.InitCommonLibrarySetting(new CommonLibrarySetting { LogInfo = new LogInfo { OutputFolder = logDir, OutputType = 0, MaxSize = 1024 } });
            main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting
            {
                SendSetting = new SendSetting
                {
                    Port = port, Timeout = 5000,
                    OpenAPIVersion = new OpenAPIVersion { ProtocolVersion = new ProtocolVersion { Major = "3", Minor = "0" } },
                },
                FunctionVersionSetting = new FunctionVersionSetting
                {
                    FunctionVersion = new FunctionVersion { ApplicationType = "6", Major = major, Minor = minor, Special = "" },
                },
            });
            return main;
        }

        /// <summary>
        /// Fails the test unless the listing succeeds with TotalStatus "1"; the reference starts
        /// null and is filled by the call.
        /// </summary>
        static ResGetApplicationList List(MainControlManager main)
        {
            ResGetApplicationList list = null;
            Assert.Equal("1", main.GetApplicationList(ref list).TotalStatus);
            return list;
        }

        [Theory]
        [InlineData("5", "2")]
        [InlineData("4", "8")]
        public void ApplicationIsRegisteredListedAndDeleted(string major, string minor)
        {
            MainControlManager main = Manager(StartDevice(), major, minor);

            ResApplicationRegistration registered = null;
            StatusInfo status = main.SetApplication(new ReqApplicationRegistration
            {
                ApplicationRegistration = new RegApplication
                {
                    ID = "APP-1", Name = "DRADEVIO",
                    FunctionVersion = new FunctionVersion { ApplicationType = "1", Major = "4", Minor = "5", Special = "" },
                },
            }, ref registered);
            Assert.Equal("1", status.TotalStatus);
            // The device assigns the number; it is reused for the listing check and for both
            // deletes.
            string no = registered.ApplicationRegistration.No;
            Assert.False(string.IsNullOrEmpty(no));

            ResGetApplicationList list = List(main);
            // ArraySize is a string: "1" after the single registration.
            Assert.Equal("1", list.ApplicationRegistrationList.ArraySize);
            var app = list.ApplicationRegistrationList.ApplicationRegistration[0];
            Assert.Equal(no, app.No);
            Assert.Equal("DRADEVIO", app.Name);
            // The listed entry keeps the function version given at registration, Major 4 of 4.5.
            Assert.Equal("4", app.FunctionVersion.Major);

            ResDeleteApplication deleted = null;
            Assert.Equal("1", main.DeleteApplication(new ReqDeleteApplication { ApplicationRegistration = new DelApplication { No = no } }, ref deleted).TotalStatus);
            // After the delete the listing is empty, ArraySize "0".
            Assert.Equal("0", List(main).ApplicationRegistrationList.ArraySize);

            // a second delete of the same number is refused by the device: status 2 with its error
            status = main.DeleteApplication(new ReqDeleteApplication { ApplicationRegistration = new DelApplication { No = no } }, ref deleted);
            Assert.Equal("2", status.TotalStatus);
            Assert.NotEmpty(status.ErrorInfoList.StatusErrorInfo);
        }

        [Fact]
        public void VersionConverterCopiesTheNestedApplicationListOfTheReply()
        {
            var reply = new MsgList.AppResExtGetApplicationList
            {
                ApplicationRegistrationList = new MsgList.ApplicationRegistrationList
                {
                    ArraySize = "1", ApplicationRegistration = new[] { new MsgList.ApplicationRegistration { No = "3", Name = "DRADEVIO" } },
                },
            };
            // The converter is internal, so it is loaded by name from the library assembly;
            // throwOnError true makes a missing type fail loudly, and the null target works
            // because ToResSdkIF is static.
            var list = (ResGetApplicationList)typeof(MainControlManager).Assembly
                .GetType("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.GetApplicationListParameter", true)
                .GetMethod("ToResSdkIF").Invoke(null, new object[] { reply });
            // Both the size and the nested entry must come across, not only the outer list object.
            Assert.Equal("1", list.ApplicationRegistrationList.ArraySize);
            Assert.Equal("3", list.ApplicationRegistrationList.ApplicationRegistration[0].No);
        }

        [Fact]
        public void UnknownFunctionVersionIsRefused()
        {
            Assert.Throws<SDKLibraryNotSupportedException>(() => Manager(FreePort(), "9", "9"));
        }

        [Fact]
        public void JobBeforeInitDeviceCommunicationSettingIsRefused()
        {
            ResGetApplicationList list = null;
            // InitDeviceCommunicationSetting was never called, so GetApplicationList throws
            // instead of sending.
            Assert.Throws<SDKLibraryInvalidOperationException>(() => new MainControlManager("127.0.0.1").GetApplicationList(ref list));
        }
    }
}
