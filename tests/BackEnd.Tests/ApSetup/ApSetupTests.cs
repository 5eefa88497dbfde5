/*
 * Runs the application setup libraries end to end against an Mfp.exe process started for each
 * test. A test starts one or more device processes with a chosen function list, connects a setup
 * client, registers, lists and deletes applications, and checks the TotalStatus strings and the
 * data the device sends back. StartDevice owns the processes and the per-instance temp folder, and
 * Dispose kills and removes them, so no device outlives its test. A client reads the device
 * description before its common library and communication settings are set up, and Connect013 and
 * Connect043 keep that order. The delete tool's private form members are reached through Field and
 * Call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.SortDataModels.AP;
using DRADEVIO.SortDataModels.Professional;
using Xunit;
using ApSetup = DRADEVIO.ApSetup;
using SortApSetup = DRADEVIO.SortManagerApSetup;
using RegApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ApplicationRegistration;
using DetailsApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ApplicationRegistration;
using ListedApplication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration;
using DescVersion = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.Version;

namespace BackEnd.Tests
{
    /// <summary>
    /// 013 ApSetup, 043 SortManagerApSetup and 008 DeleteTool register, list and delete applications on the device
    /// stand-in (stubs/Mfp). The device description is read on port 80, so each test's stand-in takes port 80 on an
    /// address of its own in 127.0.0.0/8 (needs root or CAP_NET_BIND_SERVICE, as CI has).
    /// </summary>
    public class ApSetupTests : IDisposable
    {
        /// <summary>
        /// The device is started with this admin password and the clients log in with it, so every
        /// successful call depends on the two matching.
        /// </summary>
        const string AdminPass = "12345678";
        /// <summary>
        /// Every process StartDevice launches is added here, whether or not it came up, so that
        /// Dispose can kill it.
        /// </summary>
        readonly List<Process> devices = new List<Process>();
        /// <summary>
        /// Each device's --dav folder is made under this folder as dir/ip. A GUID in the name keeps
        /// test instances apart, and Dispose deletes the whole tree.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "apsetup-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Kills only the processes that are still running, because Kill on a process that has
        /// already exited throws. The folder is removed recursively, since the devices may have
        /// written files into it.
        /// </summary>
        public void Dispose()
        {
            foreach (Process p in devices) if (!p.HasExited) p.Kill();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>Starts the stand-in on port 80 of a free 127.0.x.y; returns that address.</summary>
        string StartDevice(string functions, int snmpPort = 0, string openApiVersion = "3.0")
        {
            // The address range is 127.0.1–249.2–249, so the fourth octet plus one (see the
            // second-search test) stays at 250 or below.
            var random = new Random();
            // The loop has no exit condition of its own: it ends by returning an address or by
            // rethrowing.
            for (int attempt = 0; ; attempt++)
            {
                string ip = "127.0." + random.Next(1, 250) + "." + random.Next(2, 250);
                // A bind on port 80 at the chosen address checks that the address is free. The
                // listener is stopped at once so that the device process can bind the port itself.
                try { var l = new TcpListener(IPAddress.Parse(ip), 80); l.Start(); l.Stop(); }
                catch (SocketException) { if (attempt < 20) continue; throw; }
                // This event is set from the output reader thread as soon as the device prints its
                // startup line.
                var ready = new ManualResetEventSlim();
                var mfp = new Process
                {
                    StartInfo = new ProcessStartInfo("mono", "Mfp.exe --ip " + ip + " --http 80 --snmp " + snmpPort + " --ssdp 0 --functions " + functions
                        + " --openapi-version " + openApiVersion + " --admin-pass " + AdminPass + " --dav \"" + Path.Combine(dir, ip) + "\"")
                    { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true },
                };
                // Only a line that starts with "MFP " counts as started. A null Data marks the end
                // of the stream and is ignored.
                mfp.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("MFP ")) ready.Set(); };
                mfp.Start();
                // Asynchronous reading has to start after Start, or no OutputDataReceived events
                // are raised.
                mfp.BeginOutputReadLine();
                devices.Add(mfp);
                // The test waits up to 20 s for the startup line. The process is already in
                // devices, so a failed wait still gets it killed in Dispose.
                Assert.True(ready.Wait(20000), "stand-in did not start");
                return ip;
            }
        }

        /// <summary>
        /// Default setting for the 013 client: port 80, a 5 s timeout, user Admin and setup
        /// function version 5.2. Tests override the password or the version to provoke failures.
        /// </summary>
        static ApSetup.DataModels.SetupOpenAPISetting Setting013(string password = AdminPass, int major = 5, int minor = 2) =>
            new ApSetup.DataModels.SetupOpenAPISetting { Port = 80, Timeout = 5000, OpenAPILogOutputType = 1, UserName = "Admin", UserPassword = password,
                SETUP_FunctionVer_Major = major, SETUP_FunctionVer_Minor = minor };

        /// <summary>013 as DeleteTool joins it: description, common library, communication setting.</summary>
        static ApSetup.Control.SetupMFPInfo Connect013(string ip, ApSetup.DataModels.SetupOpenAPISetting setting, bool expectInit = true)
        {
            // The second argument is passed empty in every test here.
            var mfp = new ApSetup.Control.SetupMFPInfo(ip, "");
            DeviceDescription description = null;
            // The description has to be read first; the asserts below depend on it succeeding.
            Assert.True(mfp.GetDeviceDescription(ref description));
            mfp.InitCommonLibrarySetting(setting);
            // expectInit lets a test check that communication setup is refused, as the last test
            // does with an unknown setting version of 9.9.
            Assert.Equal(expectInit, mfp.InitDeviceCommunicationSetting(setting));
            return mfp;
        }

        /// <summary>
        /// Unlike 013, the 043 client takes the setup function version through APInfo rather than
        /// through the setting. Its InitDeviceCommunicationSetting result is not checked here.
        /// </summary>
        static SortApSetup.Control.SetupMFPInfo Connect043(string ip, int major, int minor)
        {
            var setting = new SortApSetup.DataModels.SetupOpenAPISetting { Port = 80, OpenAPILogOutputType = 1, UserName = "Admin", UserPassword = AdminPass };
            var mfp = new SortApSetup.Control.SetupMFPInfo(ip, "");
            DeviceDescription description = null;
            Assert.True(mfp.GetDeviceDescription(ref description));
            mfp.InitCommonLibrarySetting(setting);
            mfp.InitDeviceCommunicationSetting(setting, new APInfo { SETUP_FunctionVer_Major = major, SETUP_FunctionVer_Minor = minor });
            return mfp;
        }

        /// <summary>
        /// Registers one application under the same ID and Name and returns the registration number
        /// the device assigned. A TotalStatus of "1" is the success value these tests expect
        /// throughout.
        /// </summary>
        static string Register(ApSetup.Control.SetupMFPInfo mfp, string name, FunctionVersion version)
        {
            ResApplicationRegistration res = null;
            var req = new ReqApplicationRegistration { ApplicationRegistration = new RegApplication { ID = name, Name = name, FunctionVersion = version } };
            Assert.Equal("1", mfp.SetApplication(req, ref res).TotalStatus);
            // The number comes back as a string; tests parse it with int.Parse or short.Parse for
            // delete and icon calls.
            return res.ApplicationRegistration.No;
        }

        /// <summary>
        /// Returns the registered applications, or an empty array when the list reply carries no
        /// entries, so callers can use Assert.Empty and Assert.Single directly.
        /// </summary>
        static ListedApplication[] List(ApSetup.Control.SetupMFPInfo mfp)
        {
            ResGetApplicationList list = null;
            Assert.Equal("1", mfp.GetApplicationList(ref list).TotalStatus);
            return list.ApplicationRegistrationList.ApplicationRegistration ?? new ListedApplication[0];
        }

        /// <summary>
        /// Reads a private instance field by name. If the field is renamed, GetField returns null
        /// and the test fails with a NullReferenceException rather than an assert.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a private instance method by name with the given arguments. The boolean results
        /// are cast by the callers.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        [Fact]
        public void ApSetup_RegistersListsAndDeletesApplication()
        {
            // The function list argument is a comma-separated list of type:major.minor entries.
            // Here the device offers type 1 at 4.5 and type 6 at 5.2.
            string ip = StartDevice("1:4.5,6:5.2");
            var mfp = Connect013(ip, Setting013());
            string no = Register(mfp, "Sorter", new FunctionVersion { ApplicationType = "1", Major = "4", Minor = "5", Special = "" });
            Assert.Equal("1", mfp.SetApplicationName("Sorter button").TotalStatus);

            ListedApplication app = Assert.Single(List(mfp));
            Assert.Equal(no, app.No);
            Assert.Equal("Sorter", app.Name);

            // After a successful delete the list is empty, and deleting the same number again
            // returns "2" instead of "1".
            Assert.Equal("1", mfp.DeleteApplication(int.Parse(no)).TotalStatus);
            Assert.Empty(List(mfp));
            Assert.Equal("2", mfp.DeleteApplication(int.Parse(no)).TotalStatus);
        }

        [Fact]
        public void SortManagerApSetup_RegistersWithButtonNameAndIconAndReadsDetailsBack()
        {
            // Connect043 asks for setup version 3.5 while the device lists only type 6 at 4.5.
            string ip = StartDevice("6:4.5");
            var mfp = Connect043(ip, 3, 5);

            ResApplicationRegistration res = null;
            var req = new ReqApplicationRegistration
            {
                ApplicationRegistration = new RegApplication { ID = "SORT-1", Name = "Sort", FunctionVersion = new FunctionVersion { ApplicationType = "1", Major = "4", Minor = "5", Special = "" } },
                DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting(),
            };
            Assert.Equal("1", mfp.SetApplication(req, ref res).TotalStatus);
            string no = res.ApplicationRegistration.No;
            Assert.Equal("1", mfp.SetApplicationName("Sort button").TotalStatus);

            // Only the file name goes into MFPIconInfo, so the test icon is placed in an Icon
            // folder under the application base directory.
            string icons = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icon");
            Directory.CreateDirectory(icons);
            File.WriteAllBytes(Path.Combine(icons, "apsetup-test.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            try
            {
                var iconList = new List<MFPIconInfo> { new MFPIconInfo { IconID = 0, IconFileName = "apsetup-test.png" } };
                Assert.Equal("1", mfp.SetApplicationIcon(short.Parse(no), "SORT-1", "127.0.0.1", iconList).TotalStatus);
            }
            finally
            {
                File.Delete(Path.Combine(icons, "apsetup-test.png"));
                // The folder is removed only when it is empty, so icons that were already there
                // survive the test.
                if (Directory.GetFileSystemEntries(icons).Length == 0) Directory.Delete(icons);
            }

            ResGetApplicationDetails details = null;
            Assert.Equal("1", mfp.GetApplicationDetails(new ReqGetApplicationDetails { ApplicationRegistration = new DetailsApplication { No = no } }, ref details).TotalStatus);
            Assert.Equal(no, details.ApplicationRegistration.No);
            ResGetApplicationList list = null;
            Assert.Equal("1", mfp.GetApplicationList(ref list).TotalStatus);
            Assert.Equal("Sort", Assert.Single(list.ApplicationRegistrationList.ApplicationRegistration).Name);

            Assert.Equal("1", mfp.DeleteApplication(int.Parse(no)).TotalStatus);
            Assert.Equal("1", mfp.GetApplicationList(ref list).TotalStatus);
            // After the delete, the list reply reports ArraySize "0".
            Assert.Equal("0", list.ApplicationRegistrationList.ArraySize);
        }

        [Fact]
        public void DeleteTool_FindsDeviceListsAndDeletesItsApplications()
        {
            // The SNMP port is picked free so that the device answers the delete tool's search on
            // it.
            int snmpPort = FreeUdpPort();
            string ip = StartDevice("6:5.2", snmpPort);
            var mfp013 = Connect013(ip, Setting013());
            var scan = new FunctionVersion { ApplicationType = "1", Major = "4", Minor = "5", Special = "" };
            // The first registration (type 1) is the one deleted later. The second uses type 2, so
            // the grid shows one row for each.
            string first = Register(mfp013, "Scan D", scan);
            Register(mfp013, "Scan S", new FunctionVersion { ApplicationType = "2", Major = "4", Minor = "5", Special = "" });

            // the settings shipped beside DeleteTool.exe, pointed at this stand-in
            DeleteTool.Control.InternalDataControl data = DeleteTool.Control.InternalDataControlSingleton.GetInstance();
            // Loads the settings files that sit beside the tool. The port overrides below point
            // the tool at this device's SNMP and HTTP ports.
            data.Initialize();
            // The search has to use the SNMP path, because the device is started with --ssdp 0.
            Assert.False(data.MFPSearchSetting.IsUpnp);
            data.MFPSearchSetting.Port = (ushort)snmpPort;
            data.OpenAPISetting.Port = 80;

            using (var main = new DeleteTool.frmMain())
            using (var progress = new DeleteTool.ProgressDialog())
            {
                ArrayList ips = null, macs = null;
                // The search range is a single address, from ip to ip, so exactly one device is
                // expected, with the MAC the device process reports.
                Assert.True(main.SearchDevice(data.MFPSearchSetting, ip, ip, ref ips, ref macs, progress));
                Assert.Equal(ip, Assert.Single(ips));
                Assert.Equal("0011223344AA", macs[0]);
            }

            using (var form = new DeleteTool.frmAPSetting(ip, "0011223344AA"))
            {
                Field<TextBox>(form, "txtAdminPassword").Text = AdminPass;
                // GetAPList reads the password from the form's text box, so the box is filled in
                // before the call.
                Assert.True((bool)Call(form, "GetAPList"));
                DataGridView grid = Field<DataGridView>(form, "lstAPList");
                Assert.Equal(2, grid.Rows.Count);
                // Rows follow registration order: row 0 is the type 1 entry "Scan D", shown under
                // its type name. The version cell holds major.minor followed by a space.
                Assert.Equal("Scan_Type_D", grid.Rows[0].Cells[2].Value);
                Assert.Equal("4.5 ", grid.Rows[0].Cells[3].Value);

                Field<TextBox>(form, "txtAdminPassword").Text = "wrong";
                // With a wrong password DeleteAPInfo returns false, and the list read through the
                // 013 client still holds both entries.
                Assert.False((bool)Call(form, "DeleteAPInfo", int.Parse(first)));
                Assert.Equal(2, List(mfp013).Length);

                Field<TextBox>(form, "txtAdminPassword").Text = AdminPass;
                Assert.True((bool)Call(form, "DeleteAPInfo", int.Parse(first)));
                Assert.Equal("Scan S", Assert.Single(List(mfp013)).Name);
            }
        }

        static int FreeUdpPort()
        {
            // Port 0 makes the system pick a free UDP port. The socket closes on return, so the
            // port is free but not reserved for the caller.
            using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        [Fact]
        public void SortManagerApSetup_SecondSearchOnSameInstanceReturnsOnlyItsOwnDevices()
        {
            int snmpPort = FreeUdpPort();
            string ip = StartDevice("6:5.2", snmpPort);
            string[] parts = ip.Split('.');
            string empty = parts[0] + "." + parts[1] + "." + parts[2] + "." + (int.Parse(parts[3]) + 1);
            // RetryCount 0 and one search per single address keep the test short. SessionTime is
            // passed as given.
            var setting = new SortApSetup.DataModels.MFPSearchSetting { IsUpnp = false, IsBroadcastSearch = false, IsVerison1 = true, Port = (ushort)snmpPort, RetryCount = 0, SessionTime = 1000000 };
            var search = new SortApSetup.Control.SearchDeviceManager();
            ArrayList ips = null, macs = null;
            Assert.True(search.SearchDevice(setting, ip, ip, ref ips, ref macs));
            Assert.Equal(ip, Assert.Single(ips));

            // A second search on the same SearchDeviceManager must replace ips and macs, not add
            // to the results of the first call.
            Assert.True(search.SearchDevice(setting, empty, empty, ref ips, ref macs));
            Assert.Empty(ips);
            Assert.Empty(macs);
        }

        [Fact]
        public void DescriptionWithoutImplementVersion_StillInitializesCommunication()
        {
            // the only OpenAPI version listed is 0.0, so the chosen version is the search's start value, which has no ImplementVersion
            string ip = StartDevice("6:5.2", openApiVersion: "0.0");
            // List goes through Connect013, which asserts that communication setup succeeds.
            // Connect043 is then checked by a working list call.
            Assert.Empty(List(Connect013(ip, Setting013())));

            var mfp = Connect043(ip, 5, 2);
            ResGetApplicationList list = null;
            Assert.Equal("1", mfp.GetApplicationList(ref list).TotalStatus);
        }

        [Fact]
        public void SetupFunctionVersion_HighestSupportedIsChosenAndSetupIsCappedAt35()
        {
            // 4.3 and 9.9 are no setup versions of FunctionVersionManager; of the others 4.2 is the highest
            string ip = StartDevice("1:5.0,6:3.6,6:4.2,6:4.3,6:9.9");
            var mfp = new SortApSetup.Control.SetupMFPInfo(ip, "");
            DeviceDescription description = null;
            Assert.True(mfp.GetDeviceDescription(ref description));
            // The third argument of Assert.Equal compares the doubles to 3 decimal places.
            Assert.Equal(4.2, mfp.SetupFunctionVersion, 3);

            var setting = new SortApSetup.DataModels.SetupOpenAPISetting { Port = 80, OpenAPILogOutputType = 1 };
            mfp.InitCommonLibrarySetting(setting);
            // Once the APInfo version 2.5 is applied, SetupFunctionVersion reads 3.5.
            mfp.InitDeviceCommunicationSetting(setting, new APInfo { SETUP_FunctionVer_Major = 2, SETUP_FunctionVer_Minor = 5 });
            Assert.Equal(3.5, mfp.SetupFunctionVersion, 3);

            var main = new MainControlManager("127.0.0.1");
            // Minor is an integer, so 4.10 is its own version and not the same as 4.1. Type 6 at
            // 4.10 is supported, while type 1 at 4.5 is not.
            Assert.True(main.IsSupportedFunctionVersion(new FunctionInfo { Type = 6, FunctionVersion = new DescVersion { Major = 4, Minor = 10 } }));
            Assert.False(main.IsSupportedFunctionVersion(new FunctionInfo { Type = 1, FunctionVersion = new DescVersion { Major = 4, Minor = 5 } }));
        }

        [Fact]
        public void DeviceWithoutKnownSetupVersionGetsDescriptionDefault_UnknownSettingVersionIsRefused()
        {
            string ip = StartDevice("6:9.9");
            // no setup version of the device is known: the library falls back to its description default 3.7,
            // which the device stores on an item registered without a version of its own
            var mfp = Connect013(ip, Setting013());
            // Passing a null FunctionVersion registers an item with no version of its own, so the
            // stored value shows what the library sent in its place.
            Register(mfp, "No version", null);
            FunctionVersion stored = Assert.Single(List(mfp)).FunctionVersion;
            // The stored type and version are joined into one string, so a single assert checks
            // type 6 together with version 3.7.
            Assert.Equal("6 3.7", stored.ApplicationType + " " + stored.Major + "." + stored.Minor);

            // for a setup function the version comes from the settings: one the library does not know is refused
            ip = StartDevice("6:5.2");
            // A fresh device is started because this case needs a known device version, 5.2, with
            // an unknown setting version, 9.9.
            Connect013(ip, Setting013(AdminPass, 9, 9), expectInit: false);
        }
    }
}
