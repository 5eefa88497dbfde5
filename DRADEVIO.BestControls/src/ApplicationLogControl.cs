/*
 * Appends timestamped lines to a text log kept next to the executable and rotates it into a single
 * backup when it grows past a size limit. One static lock serializes writers within the process.
 * Any failure during writing is swallowed so that logging never interrupts the caller.
 */
using System;
using System.IO;
using System.Text;
using DRADEVIO.BestDataModels;

namespace DRADEVIO.BestControls
{
    /// <summary>
    ///  アプリケーションログ記録クラスです。
    /// </summary>
    public class ApplicationLogControl
    {
        #region Constant definition
        /// <summary>
        /// ログファイル名
        /// </summary>
        private const string LOG_FILE_NAME = "LogFile.txt";

        /// <summary>
        /// 退避用ログファイル名（拡張子抜き）
        /// </summary>
        private const string LOG_FILE_NAME_OLD = "LogFile_old";

        /// <summary>
        /// ログファイルの最大サイズ（超えたら退避用ログファイルへ移す）
        /// </summary>
        private const long LOG_FILE_MAX_SIZE = 1024 * 1024;
        #endregion

        #region Private field
        /// <summary>
        /// ログのロックを取るためのオブジェクト
        /// </summary>
        private static readonly object m_LockObject = new object();
        #endregion

        #region Public method

        /// <summary>
        /// ログを出力します。
        /// </summary>
        /// <remarks>
        /// 実行ファイルのフォルダの LogFile.txt に「日時 [種別の値] メッセージ」の行を追記します。
        /// 種別は値で書きます（別名を持つ列挙値の ToString は名前が定まらないため）。
        /// </remarks>
        public static void Output(EnumApLogOutputType type, String outputMsg)
        {
            try
            {
                // The log lives in the application's base directory, not the current working
                // directory.
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                string path = Path.Combine(folder, LOG_FILE_NAME);
                // Both the size check, the rotation and the append happen under one lock, so two
                // threads cannot both rotate or interleave a half-written line.
                lock (m_LockObject)
                {
                    // The size is checked before writing, so the file can exceed 1,048,576 bytes
                    // by at most one message before the next call rotates it.
                    if (File.Exists(path) && new FileInfo(path).Length > LOG_FILE_MAX_SIZE)
                    {
                        string oldPath = Path.Combine(folder, LOG_FILE_NAME_OLD + Path.GetExtension(LOG_FILE_NAME));
                        // Deleting a missing file does not throw, and File.Move fails when the
                        // target already exists. Deleting first lets every rotation replace the
                        // single backup, LogFile_old.txt.
                        File.Delete(oldPath);
                        File.Move(path, oldPath);
                    }
                    // For example, type 2 with message "x" is written as the date and time to
                    // milliseconds, then " [2] x" and a newline, in UTF-8.
                    File.AppendAllText(path, string.Format("{0:yyyy/MM/dd HH:mm:ss.fff} [{1}] {2}{3}",
                        DateTime.Now, (int)type, outputMsg, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch
            {
                // ログ出力の失敗で処理を止めない
            }
        }
        #endregion
    }
}
