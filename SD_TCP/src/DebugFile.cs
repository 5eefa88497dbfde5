/*
 * File.AppendAllText creates the file when it is absent and closes it on every call, so each line
 * is on disk when the call returns. The host string enters the file name unchanged. A bad or null
 * dir also throws inside the try and is ignored.
 */
using System;
using System.IO;
using System.Text;

namespace SD_TCP
{
    /// <summary>
    /// デバッグファイル出力（設定ファイルの [SD_TCP] DebugFile=1 のとき）
    /// </summary>
    public class DebugFile
    {
        /// <summary>
        /// フォルダ dir の SD_TCP_&lt;host&gt;.log に日時付きで一行追記する。書けなくても処理は続ける。
        /// </summary>
        public static void WriteDebugFile1(string dir, string text, string host)
        {
            try
            {
                string path = Path.Combine(dir, "SD_TCP_" + host + ".log");
                File.AppendAllText(path, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + text + Environment.NewLine, Encoding.UTF8);
            }
            catch (Exception)
            {
            }
        }
    }
}
