/*
 * Carries one log line from the component to the host's Log handler.
 */
using System;
using System.Windows.Forms;


namespace SD_TCP
{
    public delegate void LogHandler(object sender, LogEventArgs e);

    /// <summary>
    /// Log取得イベント引数
    /// </summary>
    public class LogEventArgs : System.EventArgs
    {
        /// <summary>LOG情報</summary>
        public string sLogData;
    }
}
