/*
 * Tests the ScanDirect FTP box client against the FTP service, run in-process on a free loopback
 * port. The constructor writes the port to the client's ini file, puts the port, root folder,
 * box-number user name and password in the service's registry settings, and then starts the
 * service. Run wires every client event into a list of strings, so each test can assert the full
 * order of callbacks along with the files left in the save and box folders. The collection
 * attribute keeps these tests from running alongside others that write the same registry key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO;
using DRADEVIO.CommonControl.Access;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// ScanDirect (023): the FTP box, served by the FTP service (015) on 127.0.0.1 with the box number as its user and the
    /// box password as its password, its root folder being the box. Shares the FTP registry key with FtpServiceTests.
    /// </summary>
    [Collection("FTP registry")]
    public class ScanDirectTests : IDisposable
    {
        /// <summary>
        /// Exposes the service's protected start and stop methods, so the tests can run the service
        /// without the service controller.
        /// </summary>
        class Service : FtpService
        {
            public void Start() { OnStart(new string[0]); }
            public void Halt() { OnStop(); }
        }

        readonly string dir = Path.Combine(Path.GetTempPath(), "scandirect-" + Guid.NewGuid().ToString("N"));
        string Box => Path.Combine(dir, "box");
        string Save => Path.Combine(dir, "save");
        string Ini => Path.Combine(dir, "ScanDirect.ini");
        readonly Service service = new Service();

        public ScanDirectTests()
        {
            // Binding port 0 gets a free port from the system. The listener is stopped right away
            // so that the FTP service can take the port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            Directory.CreateDirectory(Box);
            Directory.CreateDirectory(Save);
            // The client reads its port from this ini file, which the GetIniFilePath handler in
            // Run points it to.
            File.WriteAllText(Ini, "[ScanDirect]\nPort=" + port + "\n");
            var reg = new RegCommon();
            Assert.True(reg.RegInitialize());
            reg.SetAnonymous(false);
            reg.SetPortNo(port.ToString());
            reg.SetRootFolder(Box);
            // The user name is the box number 3 as text. It matches lBoxNo in Run, so the client
            // logs in as this user.
            reg.SetUserName("3");
            reg.SetPassword("s3cret");
            reg.SetRegistryData(Registry.LocalMachine, @"SOFTWARE\SYVOZA JALNEVO\SortExpert\FTP", "FTPAddress", "127.0.0.1", RegistryValueKind.String);
            service.Start();
            // Waits up to 50 × 100 ms = 5 s until the port shows as a listening TCP socket. If it
            // never does, the test goes on anyway and fails on login.
            for (int i = 0; i < 50 && !IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(e => e.Port == port); i++)
            {
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Stops the service before the folder is deleted, since its root folder lies inside
            // it.
            service.Halt();
            Directory.Delete(dir, true);
        }

        /// <summary>Runs GetScanData as 002 does (fetch every file; keep the one named "keep" on the box) and returns the events.</summary>
        List<string> Run(string password, out string error)
        {
            // lRecvBufSize 8 and lWriteUnit 8 force small reads, so the 20000-byte file arrives in
            // many GetFileSize chunks. lSleepTime 0 keeps the run short.
            var d = new ScanDirect.ScanDirect
            {
                sHostName = "127.0.0.1", lBoxNo = 3, sBoxPass = password, sSaveDirectory = Save, bFileDel = true, bRun = true,
                nRunMode = 1, lSleepTime = 0, lWaitTime = 5000, lRecvBufSize = 8, lWriteUnit = 8, lMaxGetCnt = 10,
            };
            var events = new List<string>();
            long size = 0;
            string current = null;
            d.GetIniFilePath += (s, e) => e.sIniFilePath = Ini;
            // Each new file resets the byte counter. current holds the temp file name, which is
            // what GetFile's delete choice is based on.
            d.FileStatus += (s, e) => { events.Add("FileStatus " + e.sScannerFileName + " " + e.lFileSize); current = e.sTempFileName; size = 0; e.bFileGet = true; };
            // The chunk sizes add up per file, so GetFile can report the total received, for
            // example 20000 for a.pdf.
            d.GetFileSize += (s, e) => { size += e.lSize; e.bNext = true; };
            // nFileDelete 2 keeps keep.tif on the box and 1 deletes the other files. That is why a
            // DelFile event follows a.pdf and none follows keep.tif.
            d.GetFile += (s, e) => { events.Add("GetFile " + e.lErrorCode + " " + Path.GetFileName(e.sSaveFilePath) + " " + size); e.nFileDelete = (short)(current == "keep.tif" ? 2 : 1); };
            d.DelFile += (s, e) => events.Add("DelFile " + e.bDelete);
            d.EndGetFile += (s, e) => events.Add("EndGetFile");
            // GetScanData runs to completion before the error string is read, so the events list
            // is complete when it is returned.
            d.GetScanData();
            error = d.GetLastErrorString();
            return events;
        }

        [Fact]
        public void Job_LogsInListsDownloadsAndDeletesWhenTold()
        {
            byte[] scan = new byte[20000];
            new Random(1).NextBytes(scan);
            File.WriteAllBytes(Path.Combine(Box, "a.pdf"), scan);
            File.WriteAllText(Path.Combine(Box, "keep.tif"), "second document");

            List<string> events = Run("s3cret", out string error);

            Assert.Equal("", error);
            // keep.tif is 15 bytes, the length of "second document".
            Assert.Equal(new[] { "FileStatus a.pdf 20000", "GetFile 0 a.pdf 20000", "DelFile True", "FileStatus keep.tif 15", "GetFile 0 keep.tif 15", "EndGetFile" }, events);
            Assert.Equal(scan, File.ReadAllBytes(Path.Combine(Save, "a.pdf")));
            Assert.Equal("second document", File.ReadAllText(Path.Combine(Save, "keep.tif")));
            Assert.Equal(new[] { "keep.tif" }, Directory.GetFiles(Box).Select(Path.GetFileName));
        }

        [Fact]
        public void WrongBoxPassword_EndsWithTheLoginError()
        {
            File.WriteAllText(Path.Combine(Box, "a.pdf"), "scan");

            // With a wrong password, only EndGetFile is raised and the error text carries the FTP
            // reply code 530.
            Assert.Equal(new[] { "EndGetFile" }, Run("wrong", out string error));
            Assert.Contains("Login Error: 530", error);
            Assert.Empty(Directory.GetFiles(Save));
            Assert.Single(Directory.GetFiles(Box));
        }
    }
}
