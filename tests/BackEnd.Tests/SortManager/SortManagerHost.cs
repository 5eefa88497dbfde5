using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using DRADEVIO.CommonControl.Access;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 042's service as installed: a copy of its bin folder (exe, libraries, shipped settings) in a temp folder,
    /// started with mono-service on a free job-notify port, the FTP root and the log-server port in the registry.
    /// </summary>
    public sealed class SortManagerHost : IDisposable
    {
        public const string LicenceKey = @"Software\SYVOZA JALNEVO\SYVOZA JALNEVO 仕分け名人";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "sortmgr-" + Guid.NewGuid().ToString("N"));
        public string Exe => Path.Combine(Dir, "svc");
        public string Ftp => Path.Combine(Dir, "ftp");
        public string Target => Path.Combine(Dir, "target");
        public readonly int Port = AppRequestTests.FreePort();
        Process process;

        public SortManagerHost()
        {
            // The service's own output folder (same configuration as the tests): tests/BackEnd.Tests/bin/<config>/ -> 042_*/bin/<config>/
            string config = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Name;
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../DRADEVIO.SortManager/bin", config));
            foreach (string f in Directory.GetFiles(bin, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(Exe, f.Substring(bin.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            Directory.CreateDirectory(Ftp);
            Directory.CreateDirectory(Target);
            Set("SetupApplicationSetting.xml", "JobNotifyPortNo", Port.ToString());
            Set("SortManagerOpenApiSetting.xml", "ListtenPort", Port.ToString());
            var reg = new RegCommon();
            Assert.True(reg.RegInitialize() && reg.SetRootFolder(Ftp));
            // The service hosts the log server on a port of its own; the port of an earlier log server comes back at Dispose.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(LogManagerKey))
            {
                logManagerPort = key.GetValue("Port");
                key.SetValue("Port", AppRequestTests.FreePort());
            }
        }

        private const string LogManagerKey = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\LogManager";
        private readonly object logManagerPort;

        /// <summary>Sets the first element of that name in a settings file beside the exe.</summary>
        public void Set(string file, string element, string value)
        {
            XDocument x = XDocument.Load(Path.Combine(Exe, file));
            x.Descendants(element).First().Value = value;
            x.Save(Path.Combine(Exe, file));
        }

        /// <summary>Writes a settings/data file the way 041 reads it.</summary>
        public void Write<T>(string path, T data)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var fs = new FileStream(path, FileMode.Create)) new XmlSerializer(typeof(T)).Serialize(fs, data);
        }

        public string ApLog => string.Concat(Directory.GetFiles(Path.Combine(Exe, "SortManagerApLog")).Select(File.ReadAllText));

        public string SortLog => string.Concat(Directory.GetFiles(Path.Combine(Exe, "SortLog"), "*.csv", SearchOption.AllDirectories).Select(File.ReadAllText));

        /// <summary>Starts the service; true once its start has finished (it logs the load type), false if it stopped instead.</summary>
        public bool Start()
        {
            process = Process.Start(new ProcessStartInfo("mono-service", "--debug -l:" + Path.Combine(Dir, "lock") + " -n:DradeVioSortManager DRADEVIO.SortManager.exe")
            {
                WorkingDirectory = Exe, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            });
            WaitFor(() => process.HasExited || (Directory.Exists(Path.Combine(Exe, "SortManagerApLog")) && ApLog.Contains("[サービス起動]")), 300);
            return !process.HasExited;
        }

        /// <summary>Sends the MFP's DevRptExtJobStatus report (status 1 start, 2 end, 3 error) for a job of node 0011223344AA.</summary>
        public void JobStatus(string jobId, int status)
        {
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/");
            req.Method = "POST";
            req.Proxy = null;
            req.ContentType = "text/xml; charset=\"utf-8\"";
            const string ns = "http://www.dradevio.com/service/ExtOpenAPI";
            req.Headers.Set("SOAPAction", "\"" + ns + "#DevRptExtJobStatus\"");
            byte[] body = Encoding.UTF8.GetBytes(string.Format(AppRequestTests.Envelope, "<m:DevRptExtJobStatus xmlns:m=\"" + ns + "\">" +
                "<FunctionVersion><ApplicationType>1</ApplicationType><Major>4</Major><Minor>5</Minor><Special></Special></FunctionVersion>" +
                "<Session><ID>S100</ID></Session><ApplicationRegistration><Node>0011223344AA</Node><No>3</No></ApplicationRegistration>" +
                "<JobInformation><BasicInformation><JobID>" + jobId + "</JobID></BasicInformation><Configuration><Status>" + status + "</Status></Configuration></JobInformation>" +
                "</m:DevRptExtJobStatus>"));
            using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            using (var resp = (HttpWebResponse)req.GetResponse()) Assert.Equal(HttpStatusCode.OK, resp.StatusCode);
        }

        public static bool WaitFor(Func<bool> done, int tenths = 100)
        {
            for (int i = 0; i < tenths && !done(); i++) Thread.Sleep(100);
            return done();
        }

        /// <summary>
        /// The service in an application domain of this process whose base is the copy (for the box events: named
        /// events are process-local on Mono, so 002's signal is given within the process, as 002 gives it).
        /// </summary>
        public class InProcess : MarshalByRefObject
        {
            class Service : DRADEVIO.SortManager.SortManagerService
            {
                public void Start() { OnStart(new string[0]); }
                public void Halt() { OnStop(); }
            }

            readonly Service service = new Service();
            public void Start() { service.Start(); }
            public void Stop() { service.Halt(); }

            /// <summary>
            /// Reads the service's database from the service's domain, with its copy of SQLite: a second copy of the
            /// native library in the process, reading the file while the service writes it, crashes Mono now and then.
            /// </summary>
            public string Scalar(string db, string sql)
            {
                if (!File.Exists(db)) return null;
                using (var con = new SQLiteConnection("Data Source=" + db + ";Read Only=True"))
                {
                    con.Open();
                    try { return (string)new SQLiteCommand(sql, con).ExecuteScalar(); }
                    catch (SQLiteException) { return null; }
                }
            }
        }

        public InProcess StartInProcess()
        {
            // One SQLite library for the whole process: the copy's SQLite.Interop.dll becomes a link to the one this domain
            // loaded (two copies of the native library working on one database crash Mono).
            string sqlite = Path.Combine(Exe, "SQLite.Interop.dll");
            File.Delete(sqlite);
            Process.Start("ln", "-s \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SQLite.Interop.dll") + "\" \"" + sqlite + "\"").WaitForExit();
            AppDomain domain = AppDomain.CreateDomain("SortManager-" + Port, null, new AppDomainSetup { ApplicationBase = Exe + Path.DirectorySeparatorChar });
            var service = (InProcess)domain.CreateInstanceFromAndUnwrap(typeof(InProcess).Assembly.Location, typeof(InProcess).FullName);
            service.Start();
            return service;
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit(5000);
            }
            Registry.LocalMachine.DeleteSubKeyTree(LicenceKey, false);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(LogManagerKey))
            {
                if (logManagerPort == null) key.DeleteValue("Port", false); else key.SetValue("Port", logManagerPort);
            }
            Directory.Delete(Dir, true);
        }
    }
}
