/*
 * Turns on visual styles and GDI+ text rendering as the default before any window exists, then
 * runs frmMain's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace DeleteTool
{
    /// <summary>
    /// アプリケーションのエントリポイント
    /// </summary>
    static class Program
    {
        /// <summary>
        /// メイン画面を表示します。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
