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
        static string NewDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sdklog-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Waits for a line of the folder's SDK log that satisfies the test; returns the log's lines.</summary>
        static string[] WaitForLog(string dir, Func<string, bool> line)
        {
            string file = Path.Combine(dir, "OpenAPISDK1.log");
            string[] lines = new string[0];
            for (int i = 0; i < 50 && !lines.Any(line); i++)
            {
                Thread.Sleep(100);
                if (File.Exists(file))
                    using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        lines = reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            return lines;
        }

        class AdvertiseV6Probe : AdvertiseByeByeV6
        {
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
