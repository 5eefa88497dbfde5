/*
 * Starts the application: enables visual styles, then runs the message loop around a
 * KmMonitorAppForm until it closes.
 */
namespace DRADEVIO.KmMonitorApp
{

    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 仕分けソフト監視を動作させるプログラムのエントリポイントを提供します。
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// 監視プログラム起動
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Building the form loads the settings file, so a missing file fails here.
            Application.Run(new KmMonitorAppForm());
        }
    }
}
