/*
 * Drives the FTP service end to end over loopback. Each test instance picks a free port, stores
 * user, password, port, root folder and address through RegCommon in the registry, creates a fresh
 * temporary root folder, and starts the service through the Service subclass when a test asks for
 * a connection. A raw TCP client sends commands and checks reply codes, files on disk and
 * directory state. Dispose stops the service and deletes the root. Sharing one xUnit collection
 * keeps these tests from running in parallel against the same registry key.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO;
using DRADEVIO.CommonControl.Access;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>FTP service (015 FtpService + 004 RegCommon): started through OnStart on 127.0.0.1, a free port and a temp root.</summary>
    [Collection("FTP registry")]
    public class FtpServiceTests : IDisposable
    {
        /// <summary>
        /// The constructor writes FTPAddress here and the RegInitialize test deletes values from
        /// it; running these tests needs write access to LocalMachine.
        /// </summary>
        const string FtpKey = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\FTP";

        /// <summary>Opens the service's protected start and stop, as mono-service calls them.</summary>
        internal class Service : FtpService
        {
            /// <summary>
            /// No arguments are passed; the service takes its settings from the registry the
            /// constructor filled.
            /// </summary>
            public void Start() { OnStart(new string[0]); }
            public void Halt() { OnStop(); }
        }

        /// <summary>A raw FTP client: control lines, and passive data connections.</summary>
        class Ftp : IDisposable
        {
            readonly TcpClient control;
            public readonly StreamReader Reader;

            public Ftp(int port)
            {
                // Attempts 0 to 49 swallow a refused connection and wait 100 ms, giving the
                // service about 5 seconds to begin listening; a failure on the next attempt
                // propagates.
                for (int i = 0; control == null; i++)
                {
                    try { control = new TcpClient("127.0.0.1", port); }
                    catch (SocketException) when (i < 50) { Thread.Sleep(100); }
                }
                Reader = new StreamReader(control.GetStream(), Encoding.ASCII);
                Assert.StartsWith("220", Reader.ReadLine());
            }

            /// <summary>
            /// Reads exactly one reply line per command, so a multi-line reply would leave lines
            /// for the next call.
            /// </summary>
            public string Cmd(string line)
            {
                byte[] b = Encoding.ASCII.GetBytes(line + "\r\n");
                control.GetStream().Write(b, 0, b.Length);
                return Reader.ReadLine();
            }

            public string Login(string user, string pass)
            {
                string reply = Cmd("USER " + user);
                // A reply other than 331 (for example 530) is returned as is without sending PASS.
                return reply.StartsWith("331") ? Cmd("PASS " + pass) : reply;
            }

            /// <summary>PASV, then the command; sends upload (STOR) or reads the data (LIST, RETR). Returns the final reply.</summary>
            public string Data(string cmd, string upload, out string received)
            {
                // From "227 Entering Passive Mode (127,0,0,1,195,80)" the parentheses give six
                // numbers; the port is 195*256+80 = 50000, and the host numbers are ignored in
                // favor of 127.0.0.1.
                string[] n = Cmd("PASV").Split('(', ')')[1].Split(',');
                using (var data = new TcpClient("127.0.0.1", int.Parse(n[4]) * 256 + int.Parse(n[5])))
                {
                    Assert.StartsWith("150", Cmd(cmd));
                    byte[] b = Encoding.ASCII.GetBytes(upload ?? "");
                    data.GetStream().Write(b, 0, b.Length);
                    // Half-closing the send side ends an upload so the server sees end of data;
                    // for LIST and RETR nothing is sent and the server's data still arrives.
                    data.Client.Shutdown(SocketShutdown.Send);
                    // ReadToEnd returns once the server closes the data connection.
                    received = new StreamReader(data.GetStream()).ReadToEnd();
                }
                // The transfer result (226 on success) arrives on the control connection after the
                // data connection ends.
                return Reader.ReadLine();
            }

            public void Dispose() { control.Close(); }
        }

        /// <summary>
        /// A new GUID per test instance keeps roots apart; "N" format is 32 hex digits with no
        /// hyphens.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        readonly int port;
        readonly Service service = new Service();

        public FtpServiceTests()
        {
            // Port 0 lets the system choose a free port; the listener stops at once so the service
            // can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            var reg = new RegCommon();
            Assert.True(reg.RegInitialize());
            reg.SetAnonymous(false);
            reg.SetPortNo(port.ToString());
            reg.SetRootFolder(root);
            reg.SetUserName("scan");
            reg.SetPassword("pw1");
            reg.SetRegistryData(Registry.LocalMachine, FtpKey, "FTPAddress", "127.0.0.1", RegistryValueKind.String);
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            service.Halt();
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Starting here rather than in the constructor lets Start_RefusedWhenPortInUse start the
        /// service itself while the port is taken.
        /// </summary>
        Ftp Open()
        {
            service.Start();
            return new Ftp(port);
        }

        [Fact]
        public void Job_LoginStoreListRetrieveDeleteInRootFolder()
        {
            using (var ftp = Open())
            {
                Assert.StartsWith("230", ftp.Login("scan", "pw1"));
                Assert.StartsWith("226", ftp.Data("STOR a.txt", "first file", out _));
                Assert.StartsWith("226", ftp.Data("STOR b.txt", "second file", out _));
                Assert.StartsWith("226", ftp.Data("LIST", null, out string list));
                // The leading space requires the name to stand as its own field in a listing line.
                Assert.Contains(" a.txt", list);
                Assert.Contains(" b.txt", list);
                Assert.StartsWith("226", ftp.Data("RETR a.txt", null, out string got));
                Assert.Equal("first file", got);
                Assert.StartsWith("250", ftp.Cmd("DELE b.txt"));
                // Only a.txt remains, showing STOR wrote into the root and DELE removed b.txt.
                Assert.Equal(new[] { Path.Combine(root, "a.txt") }, Directory.GetFiles(root));
                Assert.Equal("first file", File.ReadAllText(Path.Combine(root, "a.txt")));
                Assert.StartsWith("221", ftp.Cmd("QUIT"));
            }
        }

        [Fact]
        public void Job_MakeFolderStoreIntoItAndRemoveEmptyFolder()
        {
            using (var ftp = Open())
            {
                Assert.StartsWith("230", ftp.Login("scan", "pw1"));
                Assert.StartsWith("257", ftp.Cmd("MKD sub"));
                Assert.StartsWith("250", ftp.Cmd("CWD sub"));
                Assert.StartsWith("226", ftp.Data("STOR a.txt", "in sub", out _));
                Assert.Equal("in sub", File.ReadAllText(Path.Combine(root, "sub", "a.txt")));
                // Relative to the current folder, so the new folder lands under sub.
                Assert.StartsWith("257", ftp.Cmd("MKD empty"));
                Assert.True(Directory.Exists(Path.Combine(root, "sub", "empty")));
                Assert.StartsWith("250", ftp.Cmd("RMD empty"));
                Assert.False(Directory.Exists(Path.Combine(root, "sub", "empty")));
            }
        }

        [Fact]
        public void Login_WrongPasswordRefused_ThirdFailureCloses()
        {
            using (var ftp = Open())
            {
                Assert.StartsWith("530", ftp.Login("scan", "bad"));
                // The password check is case-sensitive, so "PW1" fails where "pw1" succeeds.
                Assert.StartsWith("530", ftp.Login("scan", "PW1"));
                // Two failures followed by a success keep the connection open.
                Assert.StartsWith("230", ftp.Login("scan", "pw1"));
            }
            // A fresh connection to the service started above, with its own failure count.
            using (var ftp = new Ftp(port))
            {
                Assert.StartsWith("530", ftp.Login("nobody", "pw1"));
                Assert.StartsWith("530", ftp.Login("scan", "bad"));
                Assert.StartsWith("530", ftp.Login("scan", ""));
                // After the third failure the server closes the connection, so ReadLine hits end
                // of stream and returns null.
                Assert.Null(ftp.Reader.ReadLine());
            }
        }

        [Fact]
        public void Cwd_CannotLeaveRootFolder()
        {
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            // A sibling whose path begins with the root's path, e.g. "/tmp/ftp-abc" and
            // "/tmp/ftp-abcx", shows containment is not a plain prefix match.
            Directory.CreateDirectory(root + "x");
            try
            {
                using (var ftp = Open())
                {
                    Assert.StartsWith("230", ftp.Login("scan", "pw1"));
                    Assert.StartsWith("250", ftp.Cmd("CWD sub"));
                    Assert.StartsWith("250", ftp.Cmd("CWD .."));
                    // From the root, moving up is refused with 550.
                    Assert.StartsWith("550", ftp.Cmd("CWD .."));
                    Assert.StartsWith("550", ftp.Cmd("CWD ../.."));
                    Assert.StartsWith("550", ftp.Cmd("CWD " + root + "x"));
                    // PWD reports the root's local full path, proving the refused commands left
                    // the folder unchanged.
                    Assert.Equal("257 \"" + root + "\" is cwd.", ftp.Cmd("PWD"));
                }
            }
            finally
            {
                Directory.Delete(root + "x");
            }
        }

        [Fact]
        public void Start_RefusedWhenPortInUse()
        {
            var busy = new TcpListener(IPAddress.Loopback, port);
            busy.Start();
            try
            {
                // The service's failed bind surfaces from OnStart as ApplicationException.
                Assert.Throws<ApplicationException>(() => service.Start());
                int code = 0;
                string message = "";
                Assert.True(new RegCommon().GetErrorInfo(RegCommon.EnumServiceType.FTP, ref code, ref message));
                // 10048 is the Winsock address-already-in-use error, recorded in the registry
                // under the FTP service type.
                Assert.Equal(10048, code);
            }
            finally
            {
                busy.Stop();
            }
        }

        [Fact]
        public void LogOutput_WithPathsWritesErrorAndDebugLines()
        {
            // Both log files sit inside the root, so Dispose removes them.
            var log = new LogOutput("", Path.Combine(root, "err.log"), Path.Combine(root, "dbg.log"));
            log.WriteErrorOutput("failed");
            log.WriteDebugOutput("traced");
            Assert.Contains("failed", File.ReadAllText(Path.Combine(root, "err.log")));
            Assert.Contains("traced", File.ReadAllText(Path.Combine(root, "dbg.log")));
        }

        [Fact]
        public void RegInitialize_AddsMissingDefaultsAndKeepsSetValues()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FtpKey, true))
            {
                foreach (string name in new[] { "ControlPort", "LogSaveDays", "Anonymous", "User" })
                {
                    // DeleteValue throws when a value is absent, so this relies on the
                    // constructor's RegInitialize having created all four.
                    key.DeleteValue(name);
                }
            }
            var reg = new RegCommon();
            // With User deleted and no RegInitialize yet, the getter falls back to "Anonymous".
            Assert.Equal("Anonymous", reg.GetUserName());

            Assert.True(reg.RegInitialize());
            Assert.Equal(21, reg.GetPortNo());
            Assert.Equal(30, reg.GetLogSaveDays());
            Assert.False(reg.GetAnonymous());
            Assert.Equal("sortexpert", reg.GetUserName());
            // Values the constructor set and nothing deleted survive RegInitialize unchanged,
            // while the deleted ones return as defaults.
            Assert.Equal("pw1", reg.GetPassword());
            Assert.Equal(root, reg.GetRootFolder());
            Assert.Equal(IPAddress.Loopback, reg.GetIPAddress());
        }
    }
}
