/*
 * Checks that the SDK loggers write into the folder each was built with, that a library logger
 * which cannot write reports the failure once and returns, that trace lines carry a kind tag, and
 * that the IPv6 receive thread ends quietly when it cannot join its group. The tests poll the log
 * file through WaitForLog rather than reading it once, because a logged line may reach disk only
 * after the call returns. MarkerCounter briefly replaces the process-wide Console.Out and is
 * always swapped back in a finally block. AdvertiseV6Probe derives from AdvertiseByeByeV6 only so
 * the test can run ReceiveThread on its own thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using Xunit;
using BaseLogger = DRADEVIO.OpenAPISDK.Common.Logging.Logger;
using LibLogger = DRADEVIO.OpenAPISDK.CommonLibrary.Logging.Logger;
using Level = DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level;

namespace BackEnd.Tests
{
    /// <summary>SDK logging (026/027 Logger, SDKWriter, SDKTrace) and the 026 IPv6 NOTIFY listener's receive thread.</summary>
    public class SdkLogAndAdvertiseTests
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) gives each call its own folder, so no
        /// test can read another's log; the folders are left behind afterwards.
        /// </summary>
        static string NewDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sdklog-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Waits for a line of the folder's SDK log that satisfies the test; returns the log's lines.</summary>
        static string[] WaitForLog(string dir, Func<string, bool> line)
        {
            // The tests expect every logger to write to a file of this fixed name inside the
            // folder it was given.
            string file = Path.Combine(dir, "OpenAPISDK1.log");
            string[] lines = new string[0];
            // At most 50 rounds of 100 ms, about five seconds. The loop stops at the first round
            // where any line matches; if none ever does, the last lines read (possibly none) are
            // returned and the caller's assertion fails on them.
            for (int i = 0; i < 50 && !lines.Any(line); i++)
            {
                // The sleep comes before the first read, so even a line already on disk costs at
                // least 100 ms.
                Thread.Sleep(100);
                // FileShare.ReadWrite lets the file be opened while the logger still holds it open
                // for writing; a plain read share could be refused. Splitting on '\n' alone leaves
                // any '\r' at line ends, which the Contains checks ignore.
                if (File.Exists(file))
                    using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        lines = reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            return lines;
        }

        [Fact]
        public void LoggersForTwoFolders_EachWriteIntoTheirOwnFolder()
        {
            string baseA = NewDir(), baseB = NewDir(), libA = NewDir(), libB = NewDir();
            // Each logger is built at Error level, so the Error call below is written rather than
            // filtered out.
            new BaseLogger(baseA, (int)Level.Error).Error("127.0.0.1", "base-first", null);
            new BaseLogger(baseB, (int)Level.Error).Error("127.0.0.1", "base-second", null);
            new LibLogger(libA, (int)Level.Error).Error("127.0.0.1", "lib-first", null);
            new LibLogger(libB, (int)Level.Error).Error("127.0.0.1", "lib-second", null);

            Assert.Contains(WaitForLog(baseB, l => l.Contains("base-second")), l => l.Contains("base-second"));
            Assert.Contains(WaitForLog(libB, l => l.Contains("lib-second")), l => l.Contains("lib-second"));
            // The first folder is waited on for its own line first, so the absence check cannot
            // pass just because nothing has been written there yet.
            Assert.DoesNotContain(WaitForLog(baseA, l => l.Contains("base-first")), l => l.Contains("base-second"));
            Assert.DoesNotContain(WaitForLog(libA, l => l.Contains("lib-first")), l => l.Contains("lib-second"));
        }

        /// <summary>Passes console lines on and counts those carrying a marker; stops a runaway after three.</summary>
        class MarkerCounter : TextWriter
        {
            readonly TextWriter inner; readonly string marker;
            public int Count;
            public MarkerCounter(TextWriter inner, string marker) { this.inner = inner; this.marker = marker; }
            /// <summary>
            /// Encoding is abstract on TextWriter and must be overridden; it is taken from the
            /// wrapped console writer.
            /// </summary>
            public override Encoding Encoding => inner.Encoding;
            public override void WriteLine(string value)
            {
                // The fourth marker line throws, so a logger that keeps reporting its own failure
                // stops instead of looping forever; the exception then reaches Record.Exception
                // and fails the test.
                if (value != null && value.Contains(marker) && ++Count > 3) throw new InvalidOperationException("Error keeps calling itself");
                inner.WriteLine(value);
            }
        }

        [Fact]
        public void LibraryLoggerError_ThatCannotWrite_ReportsOnceAndReturns()
        {
            // Built at No, so it has no writer; raising the level afterwards makes every write fail.
            var logger = new LibLogger(NewDir(), (int)Level.No);
            logger.level = Level.Error;
            // Console.Out is shared by the whole process, so the original is kept and restored in
            // finally even if an assertion fails.
            TextWriter saved = Console.Out;
            var console = new MarkerCounter(saved, "error-probe");
            Console.SetOut(console);
            try
            {
                // The probe text goes in the first argument, and the test expects it to show up in
                // the console report.
                Assert.Null(Record.Exception(() => logger.Error("error-probe", "first", null)));
                // Exactly one report: zero would mean the failure went unreported, more would mean
                // it was reported again and again.
                Assert.Equal(1, console.Count);
            }
            finally
            {
                Console.SetOut(saved);
            }
        }

        [Fact]
        public void ScanLibraryLogAtTrace_TagsEachLineWithItsOwnKind()
        {
            string dir = NewDir();
            var main = new MainControlManager(new AddressInfo { IPAddress = "127.0.0.1" });
            try
            {
                main.InitCommonLibrarySetting(new CommonLibrarySetting { LogInfo = new LogInfo { OutputType = (int)Level.Trace, OutputFolder = dir, MaxSize = 1 } });
                // A null setting makes the call throw, which leaves both a trace line for the call
                // and a line naming the parameter.
                Assert.ThrowsAny<SDKLibraryException>(() => main.InitDeviceCommunicationSetting(null));

                string[] lines = WaitForLog(dir, l => l.Contains("deviceCommunicationSetting"));
                // The second tab-separated field is the kind tag: the line naming the parameter
                // must be tagged "F" and the call line "T".
                Assert.Contains(lines, l => l.Split('\t')[1] == "F" && l.Contains("deviceCommunicationSetting"));
                Assert.Contains(lines, l => l.Split('\t')[1] == "T" && l.Contains("Call InitDeviceCommunicationSetting Method"));
            }
            finally
            {
                main.Dispose();
            }
        }

        class AdvertiseV6Probe : AdvertiseByeByeV6
        {
            /// <summary>
            /// ReceiveThread is passed null as its argument and runs synchronously on the test's
            /// thread, so any exception it throws reaches Record.Exception.
            /// </summary>
            public void RunReceiveThread() => ReceiveThread(null);
        }

        [Fact]
        public void AdvertiseV6ReceiveThread_EndsWithoutThrowing_WhenTheGroupJoinFails()
        {
            // No interface has this number, so the multicast join fails and nothing is sent.
            var probe = new AdvertiseV6Probe { IfNo = 9999 };
            Assert.Null(Record.Exception(() => probe.RunReceiveThread()));
        }
    }
}
