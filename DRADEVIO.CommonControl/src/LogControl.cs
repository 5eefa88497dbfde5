using System;
using System.IO;
using System.Text;

namespace DRADEVIO.CommonControl.Control
{
    /// <summary>
    /// Appends timestamped lines to a log file. Callers pass the file path of their settings;
    /// when they pass a folder, the line goes to a dated file in that folder.
    /// </summary>
    public class LogControl
    {
        private static readonly object m_lock = new object();

        public static void Output(string filePath, string message)
        {
            try
            {
                if (string.IsNullOrEmpty(filePath)) return;
                if (Directory.Exists(filePath))
                {
                    filePath = Path.Combine(filePath, DateTime.Now.ToString("yyyyMMdd") + ".log");
                }
                string folder = Path.GetDirectoryName(Path.GetFullPath(filePath));
                lock (m_lock)
                {
                    if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                    File.AppendAllText(filePath, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "\t" + message + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
                // ログ出力の失敗で処理を止めない
            }
        }
    }
}
