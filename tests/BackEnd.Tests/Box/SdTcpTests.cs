/*
 * Tests the SD_TCP HDD box client, either against the box in an Mfp.exe process or against
 * ScriptedBox, a single-session TCP box in the test that answers from a command table. Run
 * attaches handlers to every client event, starts the transfer and waits for EndGetFile, so each
 * test can compare the full callback order. The scripted tests read the recorded packet headers
 * and commands to check the framing, the command order and the login bytes. Dispose kills the
 * device process and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>SD_TCP (025): the HDD box over TCP, against the stand-in's box (stubs/Mfp --box-tcp) or a scripted box.</summary>
    public class SdTcpTests : IDisposable
    {
        /// <summary>
        /// Every test gets its own box and save folders under this GUID-named temp folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "sdtcp-" + Guid.NewGuid().ToString("N"));
        string Box => Path.Combine(dir, "box");
        string Save => Path.Combine(dir, "save");
        Process mfp;

        public SdTcpTests()
        {
            Directory.CreateDirectory(Box);
            Directory.CreateDirectory(Save);
        }

        public void Dispose()
        {
            // mfp stays null in the scripted tests, which start no process.
            if (mfp != null && !mfp.HasExited)
            {
                mfp.Kill();
            }
            Directory.Delete(dir, true);
        }

        static int FreePort() => AppRequestTests.FreePort();

        /// <summary>Starts the stand-in with its TCP box on the box folder; returns the box port.</summary>
        int StartStandIn(string password)
        {
            // The box port is returned to the caller. The HTTP port is taken separately and not
            // used again.
            int port = FreePort();
            var ready = new ManualResetEventSlim();
            mfp = new Process
            {
                StartInfo = new ProcessStartInfo("mono", string.Format("Mfp.exe --http {0} --snmp 0 --ssdp 0 --box-tcp {1} --box-dir \"{2}\" --box-pass {3}", FreePort(), port, Box, password))
                {
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true,
                },
            };
            // The process counts as ready once it prints a line starting "BOX on", so the client
            // does not connect before the box port is open.
            mfp.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("BOX on")) ready.Set(); };
            mfp.Start();
            mfp.BeginOutputReadLine();
            Assert.True(ready.Wait(20000), "stand-in did not start");
            return port;
        }

        SD_TCP.SD_TCP Client(int port, string password)
        {
            return new SD_TCP.SD_TCP
            {
                sHostName = "127.0.0.1", lNonSSLPort = port, lSSLPort = FreePort(), lBoxNo = 1, sBoxPass = password,
                sSaveDirectory = Save, bFileDel = true, bRun = true, lTimeOut = 5000, lReqDataSize = 8, lWriteUnit = 16, lMaxGetCnt = 10,
                lAcquisitionFormat = 6,
            };
        }

        /// <summary>Runs GetScanData as 002 does (fetch every file; keep the one named "keep" on the box) and returns the events.</summary>
        static List<string> Run(SD_TCP.SD_TCP t, Action start = null)
        {
            var events = new List<string>();
            var end = new ManualResetEventSlim();
            long size = 0;
            string current = null;
            // An empty Log handler is attached so the client has a subscriber for log events.
            t.Log += (s, e) => { };
            // current holds the scanner file name, without an extension here (for example "keep"),
            // so the delete choice in GetFile compares against "keep".
            t.FileStatus += (s, e) => { events.Add("FileStatus " + e.sScannerFileName + " " + e.sTempFileName); current = e.sScannerFileName; size = 0; e.bFileGet = true; };
            t.GetFileSize += (s, e) => { size += e.lSize; e.bNext = true; };
            t.GetFile += (s, e) => { events.Add("GetFile " + e.lErrorCode + " " + Path.GetFileName(e.sSaveFilePath) + " " + size); e.nFileDelete = (short)(current == "keep" ? 2 : 1); };
            t.DelFile += (s, e) => events.Add("DelFile " + e.bDelete);
            t.EndGetFile += (s, e) => { events.Add("EndGetFile"); end.Set(); };
            (start ?? t.GetScanData)();
            // The result is taken from the EndGetFile event rather than from the return of the
            // start action, with a wait of up to 20 s.
            Assert.True(end.Wait(20000), "no EndGetFile");
            return events;
        }

        [Fact]
        public void Job_LogsInListsDownloadsAndDeletesWhenTold()
        {
            byte[] scan = new byte[20000];
            new Random(1).NextBytes(scan);
            File.WriteAllBytes(Path.Combine(Box, "a.pdf"), scan);
            File.WriteAllText(Path.Combine(Box, "keep.tif"), "second document");
            SD_TCP.SD_TCP t = Client(StartStandIn("s3cret"), "s3cret");

            List<string> events = Run(t);

            // Here FileStatus shows the box name without its extension and then the saved file
            // name, for example "a a.pdf".
            Assert.Equal(new[] { "FileStatus a a.pdf", "GetFile 0 a.pdf 20000", "DelFile True", "FileStatus keep keep.tif", "GetFile 0 keep.tif 15", "EndGetFile" }, events);
            Assert.Equal("", t.GetLastErrorString());
            Assert.Equal(scan, File.ReadAllBytes(Path.Combine(Save, "a.pdf")));
            Assert.Equal("second document", File.ReadAllText(Path.Combine(Save, "keep.tif")));
            Assert.Equal(new[] { "keep.tif" }, Directory.GetFiles(Box).Select(Path.GetFileName));
        }

        [Fact]
        public void WrongBoxPassword_EndsWithTheBoxLoginError()
        {
            File.WriteAllText(Path.Combine(Box, "a.pdf"), "scan");
            SD_TCP.SD_TCP t = Client(StartStandIn("s3cret"), "wrong");

            Assert.Equal(new[] { "EndGetFile" }, Run(t));
            // With a wrong box password, the error string ends with the SetBoxNumber error, and
            // both folders are left unchanged.
            Assert.EndsWith("[SetBoxNumber] Error (1)", t.GetLastErrorString());
            Assert.Empty(Directory.GetFiles(Save));
            Assert.Single(Directory.GetFiles(Box));
        }

        /// <summary>
        /// A box on a free port for one session: records every packet (signature, size, id, body) and queues, for each
        /// WDAT, the answer the script gives for its command (ESC and data left out); an RREQ with nothing queued ends it.
        /// </summary>
        class ScriptedBox
        {
            /// <summary>
            /// Taken from the listener, which binds port 0, so each box gets its own free port.
            /// </summary>
            public readonly int Port;
            /// <summary>
            /// Each packet header is stored as three little-endian uints: signature, body size and
            /// id. Commands and Headers are both guarded by the lock on Headers.
            /// </summary>
            public readonly List<uint[]> Headers = new List<uint[]>();
            public readonly List<byte[]> Commands = new List<byte[]>();

            public ScriptedBox(Func<string, byte[]> script)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                new Thread(() =>
                {
                    using (TcpClient c = listener.AcceptTcpClient())
                    {
                        // The listener stops after the first accept, so the box serves exactly one
                        // session.
                        listener.Stop();
                        NetworkStream s = c.GetStream();
                        var answers = new Queue<byte[]>();
                        while (true)
                        {
                            // A short read means the client closed the connection, and the thread
                            // ends.
                            byte[] h = new BinaryReader(s).ReadBytes(12);
                            if (h.Length < 12)
                            {
                                return;
                            }
                            uint[] header = { BitConverter.ToUInt32(h, 0), BitConverter.ToUInt32(h, 4), BitConverter.ToUInt32(h, 8) };
                            lock (Headers) Headers.Add(header);
                            // Id 1 marks a packet with a command body. Its answer is queued now
                            // and sent only when the client asks for data.
                            if (header[2] == 1)
                            {
                                byte[] body = new BinaryReader(s).ReadBytes((int)header[1]);
                                lock (Headers) Commands.Add(body);
                                string text = Encoding.ASCII.GetString(body);
                                byte[] answer = script(text.Substring(1, text.IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray(), 3)));
                                if (answer != null) answers.Enqueue(answer);
                            }
                            else if (answers.Count == 0)
                            {
                                return;
                            }
                            else
                            {
                                byte[] a = answers.Dequeue();
                                // A reply echoes the request's signature, then gives the answer
                                // length and a fixed id value, then the answer bytes.
                                byte[] packet = BitConverter.GetBytes(header[0]).Concat(BitConverter.GetBytes((uint)a.Length)).Concat(BitConverter.GetBytes(0x80000001u)).Concat(a).ToArray();
                                s.Write(packet, 0, packet.Length);
                            }
                        }
                    }
                }) { IsBackground = true }.Start();
            }

            public static byte[] Answer(string value, byte[] data = null)
            {
                // The answer is built as ESC plus "*s000:" plus the value and "W", followed by any
                // raw data, such as the challenge or a block of zero bytes.
                return Encoding.ASCII.GetBytes("\u001b*s000:" + value + "W").Concat(data ?? new byte[0]).ToArray();
            }
        }

        [Fact]
        public void Packets_HeaderSignatureSizeAndId_SignatureNineForT40()
        {
            // The script answers nothing, so the session holds just one command and one request
            // before the box closes it.
            var box = new ScriptedBox(command => null);
            SD_TCP.SD_TCP t = Client(box.Port, "");
            // This sCode value makes the client use signature 9 in its packet headers.
            t.sCode = "MT_BIZHUB_T40";

            Assert.Equal(new[] { "EndGetFile" }, Run(t));
            Assert.NotEqual("", t.GetLastErrorString());
            lock (box.Headers)
            {
                Assert.Equal(new[] { new uint[] { 9, 9, 1 }, new uint[] { 9, 15, 2 } }, box.Headers);
                Assert.Equal("\u001b*s21004E", Encoding.ASCII.GetString(box.Commands[0]));
            }
        }

        [Fact]
        public void Login_DeviceWithUserAuthAndNoUserName_LogsInAsPublicWithChallengeResponse_ThenLogsOut()
        {
            // The challenge is the 16 bytes 1 to 16, sent back as the data of the "*s261U" answer.
            byte[] challenge = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
            var answers = new Dictionary<string, byte[]>
            {
                { "*s21004E", ScriptedBox.Answer("2") }, { "*s21005E", ScriptedBox.Answer("0") },
                { "*s261U", ScriptedBox.Answer("16", challenge) }, { "*s259U", ScriptedBox.Answer("123", new byte[123]) },
                { "*s20002E", ScriptedBox.Answer("1") }, { "*s20006E", ScriptedBox.Answer("1") }, { "*w23L", ScriptedBox.Answer("1") },
                { "*s20005E", ScriptedBox.Answer("0") }, { "*s20003E", ScriptedBox.Answer("0") }, { "*h1p0B", ScriptedBox.Answer("1") },
                { "*s262U", ScriptedBox.Answer("0:0/0") }, { "*s259E", ScriptedBox.Answer("0") }, { "*s20114E", ScriptedBox.Answer("1") },
            };
            // Unknown commands get null and so no answer. "*s259E" is asked twice and gets the
            // same table entry both times.
            var box = new ScriptedBox(command => answers.TryGetValue(command, out byte[] a) ? a : null);
            SD_TCP.SD_TCP t = Client(box.Port, "");

            Assert.Equal(new[] { "EndGetFile" }, Run(t));
            Assert.Equal("", t.GetLastErrorString());
            lock (box.Headers)
            {
                Assert.Equal(new[] { "*s21004E", "*s21005E", "*s261U", "*s259U", "*s20002E", "*s20006E", "*w23L", "*s20005E", "*s20003E", "*h1p0B", "*s262U", "*s259E", "*s259E", "*s20114E" },
                    box.Commands.Select(c => Encoding.ASCII.GetString(c)).Select(c => c.Substring(1, c.IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray(), 3))));
                // The seventh command, "*w23L", is the login. Its last 23 bytes are "Public" with
                // a terminating zero (7 bytes) followed by the 16-byte MD5 of the challenge.
                byte[] login = box.Commands[6];
                Assert.Equal(Encoding.ASCII.GetBytes("Public\0").Concat(MD5.Create().ComputeHash(challenge)), login.Skip(login.Length - 23));
            }
        }
    }
}
