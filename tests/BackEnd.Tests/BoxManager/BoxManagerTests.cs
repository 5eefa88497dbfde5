/*
 * Drives the box connector and its manager against a real Mfp.exe process serving a TCP box, and
 * against an in-process FTP service acting as an FTP box. The tests check which files land under
 * the temp root, what stays in the box and what the log DB records. The constructor writes the
 * BoxConnector and LogManager registry values, starts the remoting log server and repoints its
 * connection string at a per-test DB; Dispose kills the process, restores the string and deletes
 * the folder. Connector and Manager subclass the product types only to supply a fixed MFP spec and
 * to run one polling pass synchronously.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO;
using DRADEVIO.Box.BoxConnector;
using DRADEVIO.Box.BoxManager;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.LogManager;
using DRADEVIO.LogManager.DataAccess;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.SortDataModels.MFPSpec;
using DRADEVIO.SortDataModels.Panel;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Runs alone: it writes the BoxConnector, FTP and LogManager registry keys and points the log server (a process-wide static) at its DB.</summary>
    [CollectionDefinition("BoxManager", DisableParallelization = true)]
    public class BoxManagerCollection
    {
    }

    /// <summary>
    /// BoxManager (003) and BoxConnector (002): polls of the stand-in's TCP box (stubs/Mfp --box-tcp, SD_TCP) and of the FTP
    /// service as an FTP box (015, ScanDirect) into TempFileRootPath/&lt;ip&gt;/&lt;box&gt;, against the log server started as
    /// SortManager starts it (021 RemotingServer) on a temp DB.
    /// </summary>
    [Collection("BoxManager")]
    public class BoxManagerTests : IDisposable
    {
        /// <summary>
        /// Registry root under HKLM for every key this class writes; the constructor and SetSystem
        /// append subkeys to it.
        /// </summary>
        const string Key = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\";
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own folder for the box, the
        /// temp root, the log file and the DB.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "boxmanager-" + Guid.NewGuid().ToString("N"));
        string Box => Path.Combine(dir, "box");
        string Log => Path.Combine(dir, "BoxManagerApLog");
        string BoxTemp(int box) => Path.Combine(dir, "temp", "127.0.0.1", box.ToString());
        /// <summary>
        /// Settings.Default of the log server's assembly, reached by reflection; its
        /// smcConnectionString is process-wide, so it is swapped for the test and put back in
        /// Dispose.
        /// </summary>
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(RemotingServer).Assembly
            .GetType("DRADEVIO.LogManager.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly object oldConnection;
        /// <summary>
        /// The same port goes into the TCP registry value and into --box-tcp, so the connector
        /// reaches the process started by StartStandIn.
        /// </summary>
        readonly int boxPort = FreePort();
        Process mfp;

        /// <summary>MFPSpec key 1 is a TCP box (SD_TCP), key 2 an FTP box (ScanDirect), as the shipped Setting/MFPSpec.xml.</summary>
        class Connector : BoxConnector
        {
            public Connector(MFPInfo mfp) : base(mfp) { }

            /// <summary>
            /// Returns a two-entry list instead of a looked-up spec, so MFPSpecKey 1 or 2 in Mfp
            /// selects the TCP or the FTP path.
            /// </summary>
            protected override MFPSpecDataAccess CreateMFPSpecDataAccess()
            {
                var spec = new MFPSpec();
                spec.MFPSpecList.Add(new MFPSpecInfo { Key = 1, Code = "MT_BIZHUB", MachineType = "BOX", DetailCode = "MD_BIZHUB" });
                spec.MFPSpecList.Add(new MFPSpecInfo { Key = 2, Code = "MT_FTP", MachineType = "FTP", DetailCode = "A70" });
                return new MFPSpecDataAccess { MFPSpec = spec };
            }
        }

        /// <summary>A manager whose timer tick the test runs itself.</summary>
        class Manager : BoxConnectorManager
        {
            public Manager(ApplicationSetting s, MFPInfo m) : base(s, m, new ProfessionalDataAccess(), Messages()) { }

            protected override BoxConnector CreateBoxConnector(MFPInfo mfpInfo) => new Connector(mfpInfo);

            /// <summary>One polling pass; true when the timer runs again afterwards.</summary>
            public bool Tick()
            {
                // Runs the elapsed handler on the test thread, with null sender and arguments.
                timer1_Elapsed(null, null);
                // Read before Stop, so the result tells whether the handler itself left the timer
                // running.
                bool again = _timer1.Enabled;
                // Stopped so the timer cannot fire again in the background during the assertions.
                _timer1.Stop();
                return again;
            }
        }

        class FtpBox : FtpService
        {
            /// <summary>
            /// OnStart and OnStop are protected, so these wrappers let the test start and stop the
            /// FTP listener in-process.
            /// </summary>
            public void Start() { OnStart(new string[0]); }
            public void Halt() { OnStop(); }
        }

        public BoxManagerTests()
        {
            Directory.CreateDirectory(Box);
            // Saved before anything changes it, so Dispose can restore the process-wide value.
            oldConnection = settings["smcConnectionString"];
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key + @"BoxConnector\SYSTEM"))
            {
                k.SetValue("TempFileRootPath", Path.Combine(dir, "temp"));
                // Written as DWORD values; TooLittleFreeDisk later overwrites HDDLimit through
                // SetSystem.
                foreach (var v in new Dictionary<string, int> { { "PollingBox", 0 }, { "AcquireFileNumLimit", 5 }, { "HDDLimit", 1 }, { "MutexTimeout", 10 } })
                {
                    k.SetValue(v.Key, v.Value, RegistryValueKind.DWord);
                }
                // "1" makes fetched files leave the box, which TcpBox checks; DocumentInTheLog
                // sets "0" to keep them.
                k.SetValue("IsMfpFileDelete", "1");
                k.SetValue("IsProtocolLogEnable", "0");
            }
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key + @"BoxConnector\TCP"))
            {
                k.SetValue("Port", boxPort, RegistryValueKind.DWord);
                k.SetValue("SSLPort", FreePort(), RegistryValueKind.DWord);
                k.SetValue("GetWaitTime", 15, RegistryValueKind.DWord);
                k.SetValue("ReqDataSize", 8, RegistryValueKind.DWord);
            }
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key + "LogManager"))
            {
                // Only set when absent, so a port already stored keeps its value.
                if (k.GetValue("Port") == null) k.SetValue("Port", FreePort(), RegistryValueKind.DWord);
            }
            // As SortManager does at its start; then the log DB is pointed at the temp folder.
            RemotingServer.Initialize();
            // Coming after Initialize, this makes the log server's rows land in dir/smc.db.
            settings["smcConnectionString"] = "Data Source=" + Path.Combine(dir, "smc.db");
        }

        public void Dispose()
        {
            // Guarded because tests that never call StartStandIn leave mfp null, and an exited
            // process cannot be killed.
            if (mfp != null && !mfp.HasExited) mfp.Kill();
            settings["smcConnectionString"] = oldConnection;
            // Pooled SQLite connections can keep smc.db open, which would make the recursive
            // delete fail.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        static int FreePort() => AppRequestTests.FreePort();

        static MessageDataAccess Messages()
        {
            var m = new MessageDataAccess();
            m.Initialize("");
            return m;
        }

        /// <summary>
        /// Opens or creates the SYSTEM key on each call so a test can change one value after the
        /// constructor wrote its defaults.
        /// </summary>
        static void SetSystem(string name, object value) => Registry.LocalMachine.CreateSubKey(Key + @"BoxConnector\SYSTEM").SetValue(name, value);

        /// <summary>The stand-in with its TCP box on the box folder, box password "s3cret".</summary>
        void StartStandIn(params string[] options)
        {
            // Set by the output handler on the "BOX on" line, so no poll happens before the box
            // port listens.
            var ready = new ManualResetEventSlim();
            mfp = new Process
            {
                StartInfo = new ProcessStartInfo("mono", string.Format("Mfp.exe --http {0} --snmp 0 --ssdp 0 --box-tcp {1} --box-dir \"{2}\" --box-pass s3cret {3}", FreePort(), boxPort, Box, string.Join(" ", options)))
                {
                    // RedirectStandardOutput needs UseShellExecute false; the working directory is
                    // the test output folder, where Mfp.exe is run from.
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true,
                },
            };
            // Subscribed before Start so the ready line cannot be missed; null Data marks the end
            // of output.
            mfp.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("BOX on")) ready.Set(); };
            mfp.Start();
            // Asynchronous reading begins only here; without it the handler above never runs.
            mfp.BeginOutputReadLine();
            // Fails the test after 20 seconds without the ready line.
            Assert.True(ready.Wait(20000), "stand-in did not start");
        }

        static MFPInfo Mfp(int specKey, int boxNo, string password)
        {
            var mfp = new MFPInfo { MFPName = "MFP stand-in", IPAddress = "127.0.0.1", MFPSpecKey = specKey, BOXCheckInterval = 1 };
            mfp.BOXList.Add(new BOXInfo { BOXNo = boxNo, IsBoxFunction = true, BOXPassword = password, BOXType = 0 });
            return mfp;
        }

        Connector NewConnector(MFPInfo mfp, List<string> errors)
        {
            // Logs into the shared Log file with GetFileRetryCount 3; messageData is set because
            // no manager supplies it.
            var c = new Connector(mfp) { LogFilePath = Log, GetFileRetryCount = 3, messageData = Messages() };
            // Each Error is kept as "file message", so tests match on the file name at the start,
            // e.g. "empty.tif.err ...".
            c.Error += (file, message) => errors.Add(file + " " + message);
            return c;
        }

        /// <summary>
        /// Always spec key 1 (TCP) and box 1; only the box password varies.
        /// </summary>
        Manager NewManager(string password) =>
            new Manager(new ApplicationSetting { LogFilePath = Log, ProtocolLogFilePath = Log, LogOutputType = EnumApLogOutputType.Info, SDTCPIniFilePath = "", ScanDirectIniFilePath = "" },
                Mfp(1, 1, password));

        /// <summary>
        /// Reads every box log row with an empty condition and flattens each to "box file result",
        /// e.g. "1 empty.tif Retry(1)".
        /// </summary>
        static List<string> Rows() =>
            ((BoxLogDataSet)DataAccessFactory.GetInstance().CreateBoxLogDataAccess().Find("", new BoxLogCondition()).DataSet).BoxLog
                .Select(r => r.BoxNo + " " + r.FileName + " " + r.Result).ToList();

        /// <summary>
        /// Ordinal order makes comparisons stable: "(" (0x28) sorts before "." (0x2E), so
        /// "b(1).tif" precedes "b.tif".
        /// </summary>
        static string[] Names(string folder) => Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        [Fact]
        public void TcpBox_ManagerPollFetchesDeletesSignalsTheBoxEventAndKeepsPolling()
        {
            // A fixed seed gives a reproducible 30000-byte binary file, compared byte for byte
            // after the transfer.
            byte[] scan = new byte[30000];
            new Random(1).NextBytes(scan);
            File.WriteAllBytes(Path.Combine(Box, "b.tif"), scan);
            File.WriteAllText(Path.Combine(Box, "a.tif"), "first document");
            StartStandIn();
            // Created before polling so the signal set during Tick is observable; manual reset
            // keeps it set.
            using (var boxEvent = new EventWaitHandle(false, EventResetMode.ManualReset, @"Global\SMC_127.0.0.1_1"))
            {
                Assert.True(NewManager("s3cret").Tick());

                // Zero timeout checks the state without blocking.
                Assert.True(boxEvent.WaitOne(0));
            }
            Assert.Equal(new[] { "a.tif", "b.tif" }, Names(BoxTemp(1)));
            Assert.Equal("first document", File.ReadAllText(Path.Combine(BoxTemp(1), "a.tif")));
            Assert.Equal(scan, File.ReadAllBytes(Path.Combine(BoxTemp(1), "b.tif")));
            // Emptied because IsMfpFileDelete is "1".
            Assert.Empty(Directory.GetFiles(Box));
        }

        [Fact]
        public void WrongBoxPassword_GivesTheBoxLoginErrorInTheManagerLog()
        {
            File.WriteAllText(Path.Combine(Box, "a.tif"), "scan");
            StartStandIn();

            // Even after a failed box login the manager leaves its timer enabled.
            Assert.True(NewManager("wrong").Tick());

            // The error must come from OnError in the manager's log file and end with the
            // box-number step's error text.
            Assert.Contains(File.ReadAllLines(Log), l => l.Contains("BoxConnectorManager.OnError") && l.EndsWith("[SetBoxNumber] Error (1)]"));
            // Nothing is fetched, and the file stays in the box.
            Assert.Empty(Directory.GetFiles(BoxTemp(1)));
            Assert.Single(Directory.GetFiles(Box));
        }

        [Fact]
        public void FtpBox_FetchesThroughScanDirectFromTheFtpServiceAndDeletesThere()
        {
            int port = FreePort();
            // RegCommon writes the FTP service's settings: non-anonymous login on the chosen port
            // with root Box, user "3" and password s3cret, then the address under Key + "FTP".
            var reg = new RegCommon();
            Assert.True(reg.RegInitialize());
            reg.SetAnonymous(false);
            reg.SetPortNo(port.ToString());
            reg.SetRootFolder(Box);
            // The user name is the same text as box number 3 given to Mfp below, whose files are
            // expected in BoxTemp(3).
            reg.SetUserName("3");
            reg.SetPassword("s3cret");
            reg.SetRegistryData(Registry.LocalMachine, Key + "FTP", "FTPAddress", "127.0.0.1", RegistryValueKind.String);
            // The connector is pointed at this ini through ScanDirectIniFilePath below and finds
            // the FTP port in it.
            File.WriteAllText(Path.Combine(dir, "ScanDirect.ini"), "[ScanDirect]\nPort=" + port + "\n");
            File.WriteAllText(Path.Combine(Box, "doc1.pdf"), "ftp document");
            File.WriteAllText(Path.Combine(Box, "doc2.pdf"), "second ftp document");
            var ftp = new FtpBox();
            ftp.Start();
            try
            {
                // Polls up to 50 × 100 ms = 5 s for a TCP listener on the port, stopping as soon
                // as one appears.
                for (int i = 0; i < 50 && !IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(e => e.Port == port); i++) Thread.Sleep(100);
                var errors = new List<string>();
                Connector c = NewConnector(Mfp(2, 3, "s3cret"), errors);
                c.ScanDirectIniFilePath = Path.Combine(dir, "ScanDirect.ini");

                // One fetch pass run directly, without the manager.
                Assert.True(c.GetBoxFiles(0));

                Assert.Empty(errors);
                Assert.Equal(new[] { "doc1.pdf", "doc2.pdf" }, Names(BoxTemp(3)));
                Assert.Equal("second ftp document", File.ReadAllText(Path.Combine(BoxTemp(3), "doc2.pdf")));
                Assert.Empty(Directory.GetFiles(Box));
            }
            finally
            {
                // In finally so the FTP listener stops even when an assertion fails.
                ftp.Halt();
            }
        }

        [Fact]
        public void AuthInfo_ExternalServersAndIntermediateScreenComeBackInTheEvents()
        {
            // 22 ASCII characters that the process serves as the intermediate screen.
            File.WriteAllText(Path.Combine(dir, "midauth.bin"), "screen: user, password");
            StartStandIn("--box-exauth", "ad-main:1,ldap-2:5", "--box-midauth", "\"" + Path.Combine(dir, "midauth.bin") + "\"");
            // One connector each: SD_TCP answers asynchronously and holds one session at a time.
            Connector exAuth = NewConnector(Mfp(1, 1, "s3cret"), new List<string>()), midAuth = NewConnector(Mfp(1, 1, "s3cret"), new List<string>());
            // Counted down once by each completion event, since both answers arrive
            // asynchronously.
            var done = new CountdownEvent(2);
            List<ExAuthServerInfo> servers = null;
            byte[] screen = null;
            exAuth.FinGetExAuthInfo += o => { servers = (List<ExAuthServerInfo>)o; done.Signal(); };
            midAuth.FinGetMidAuthInfo += o => { screen = (byte[])o; done.Signal(); };

            Assert.True(exAuth.GetExAuthServerInfo());
            Assert.True(midAuth.GetMidAuthScreenInfo());
            // servers and screen are read only after both events arrived within 10 seconds.
            Assert.True(done.Wait(10000));

            Assert.Equal(new[] { "ad-main ActiveDirectory True", "ldap-2 LDAP False" }, servers.Select(s => s.name + " " + s.type + " " + s.defaultFlag));
            // The screen comes as a 4-byte length, 22 for the file's 22 characters, followed by
            // the ASCII text.
            Assert.Equal(22, BitConverter.ToInt32(screen, 0));
            Assert.Equal("screen: user, password", System.Text.Encoding.ASCII.GetString(screen, 4, screen.Length - 4));
        }

        [Fact]
        public void DocumentInTheLog_IsNotFetchedAgain_AndALocalCopyGetsANumber()
        {
            // With deletion off, both files stay in the box, so the last check shows a.tif was
            // skipped rather than removed.
            SetSystem("IsMfpFileDelete", "0");
            File.WriteAllText(Path.Combine(Box, "a.tif"), "sorted already");
            File.WriteAllText(Path.Combine(Box, "b.tif"), "new b");
            // An earlier local b.tif makes the fetched name collide.
            Directory.CreateDirectory(BoxTemp(1));
            File.WriteAllText(Path.Combine(BoxTemp(1), "b.tif"), "older b");
            var log = new BoxLogDataSet();
            BoxLogDataSet.BoxLogRow row = log.BoxLog.NewBoxLogRow();
            row.MfpIPAddress = "127.0.0.1";
            row.BoxNo = 1;
            row.FileName = "a.tif";
            row.Result = "O.K.";
            row.RegistDate = DateTime.Now;
            log.BoxLog.AddBoxLogRow(row);
            // This "O.K." row for box 1 and a.tif makes the connector leave a.tif unfetched.
            DataAccessFactory.GetInstance().CreateBoxLogDataAccess().Insert("", log);
            StartStandIn();

            Assert.True(NewConnector(Mfp(1, 1, "s3cret"), new List<string>()).GetBoxFiles(0));

            // The earlier copy becomes b(1).tif and the new download takes b.tif, as the content
            // checks show.
            Assert.Equal(new[] { "b(1).tif", "b.tif" }, Names(BoxTemp(1)));
            Assert.Equal("older b", File.ReadAllText(Path.Combine(BoxTemp(1), "b(1).tif")));
            Assert.Equal("new b", File.ReadAllText(Path.Combine(BoxTemp(1), "b.tif")));
            Assert.Equal(new[] { "a.tif", "b.tif" }, Names(Box));
        }

        [Fact]
        public void EmptyDocument_IsRetriedThroughTheLog_ThenGetsANotice()
        {
            File.WriteAllBytes(Path.Combine(Box, "empty.tif"), new byte[0]);
            StartStandIn();
            var errors = new List<string>();
            Connector c = NewConnector(Mfp(1, 1, "s3cret"), errors);

            // First pass records Retry(1) and saves nothing locally; the second raises it to
            // Retry(2).
            c.GetBoxFiles(0);
            Assert.Equal(new[] { "1 empty.tif Retry(1)" }, Rows());
            c.GetBoxFiles(0);
            Assert.Equal(new[] { "1 empty.tif Retry(2)" }, Rows());
            Assert.Empty(Directory.GetFiles(BoxTemp(1)));
            // Third pass adds no Retry(3): it writes empty.tif.err, whose second line is FFFFFFF1,
            // and raises one Error for it.
            c.GetBoxFiles(0);

            Assert.Equal(new[] { "1 empty.tif Retry(2)" }, Rows());
            Assert.Equal(new[] { "empty.tif.err" }, Names(BoxTemp(1)));
            Assert.Equal("FFFFFFF1", File.ReadAllLines(Path.Combine(BoxTemp(1), "empty.tif.err"))[1]);
            Assert.Single(errors, e => e.StartsWith("empty.tif.err "));
            // The empty file is never removed from the box.
            Assert.Single(Directory.GetFiles(Box));
        }

        [Fact]
        public void TooLittleFreeDisk_AbortsTheTransferAndCountsARetry()
        {
            // Raised to int.MaxValue / 2 = 1073741823 after the constructor's value of 1.
            SetSystem("HDDLimit", int.MaxValue / 2);
            File.WriteAllText(Path.Combine(Box, "big.tif"), new string('x', 5000));
            StartStandIn();
            var errors = new List<string>();

            NewConnector(Mfp(1, 1, "s3cret"), errors).GetBoxFiles(0);

            // The transfer error contains "Transfer Abort", one retry is logged, nothing is saved
            // and the box file stays.
            Assert.Contains(errors, e => e.Contains("Transfer Abort"));
            Assert.Equal(new[] { "1 big.tif Retry(1)" }, Rows());
            Assert.Empty(Directory.GetFiles(BoxTemp(1)));
            Assert.Single(Directory.GetFiles(Box));
        }
    }
}
