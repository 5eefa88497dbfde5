/*
 * Calls the monitor form's private timer handler by reflection and checks the tray icon it
 * updates, then checks that loading a settings file that does not exist throws.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DRADEVIO.KmMonitorApp;
using Xunit;

namespace BackEnd.Tests
{
    public class KmMonitorAppTests
    {
        [Fact]
        public void Tick_ShowsStoppedWhenTheServicesStateCannotBeRead()
        {
            // Needs an X display (xvfb-run). Mono's ServiceController cannot read a state, so all counts as stopped.
            using (var form = new KmMonitorAppForm())
            {
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // timer1_Tick is private, so it is found with NonPublic and invoked directly with
                // a null sender instead of waiting for the timer.
                typeof(KmMonitorAppForm).GetMethod("timer1_Tick", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                var icon = (NotifyIcon)typeof(KmMonitorAppForm).GetField("notifyIcon1", flags).GetValue(form);
                Assert.Equal("仕分け動作が停止しています。", icon.BalloonTipText);
                Assert.Equal("仕分け名人 監視アプリケーション", icon.Text);
                Assert.NotNull(icon.Icon);

                // A fresh GUID name makes sure the file does not exist.
                Assert.Throws<ApplicationException>(() => form.ApplicationSettingLoad(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
            }
        }
    }
}
