/*
 * Tests the delayed service starter through Starter, a subclass that exposes its protected timer
 * and elapsed handler so a test can inspect the armed timer and fire it by hand.
 */
using System;
using System.IO;
using DRADEVIO.RaldaVio;
using Xunit;

namespace BackEnd.Tests
{
    public class RaldaVioTests
    {
        class Starter : DortaRia
        {
            public System.Timers.Timer Timer => _timer1;
            public void Elapse() => timer1_Elapsed(null, null);
        }

        [Fact]
        public void StartSequence_ArmsTheDelayThenLogsWhatServiceControlGave()
        {
            // The settings file beside the exe is the shipped RaldaVioApplicationSetting.xml (DelayMinutes 3).
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RaldaVio");
            // Deleted first so the Contains check below reads only this run's log.
            File.Delete(log);
            var starter = new Starter();
            try
            {
                // DelayMinutes 3 gives 3 × 60 × 1000 = 180000 ms, and the constructor must already
                // have started the timer.
                Assert.Equal(3 * 60 * 1000, starter.Timer.Interval);
                Assert.True(starter.Timer.Enabled);
                // Stopped so the real timer cannot fire during the test; Elapse runs the handler
                // directly instead.
                starter.Timer.Stop();

                // Mono's ServiceController throws at the first Status read; the timer handler logs it and returns.
                starter.Elapse();
                Assert.Contains("[System.ServiceProcess]", File.ReadAllText(log));
            }
            finally
            {
                starter.Timer.Dispose();
                File.Delete(log);
            }
        }

        [Fact]
        public void MissingSettingsFile_StopsTheStart()
        {
            var starter = new Starter();
            // The constructor arms the timer, so it is disposed at once because this test never
            // fires it.
            starter.Timer.Dispose();
            var e = Assert.Throws<ApplicationException>(() => starter.ApplicationSettingLoad(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
            Assert.EndsWith("がありません。", e.Message);
        }
    }
}
