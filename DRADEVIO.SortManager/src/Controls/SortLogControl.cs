/*
 * Appends one quoted CSV line for each call to a daily log file under the application base
 * directory. The file sits in a SortLog folder named by year and two-digit month and is named by
 * two-digit day. Before writing, the sort folder field is reduced to a directory: local and UNC
 * paths go through GetDirectoryName or text removal, and FTP paths get their slashes rebuilt.
 * Writes are retried, and failures are logged rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DRADEVIO.SortManager.Definition;
using DRADEVIO.SortManager.DataModels;
using DRADEVIO.SortDataModels.Professional;

namespace DRADEVIO.SortManager.Controls
{
    //!
    //! @brief ログ出力制御クラス
    //!
    //! ログ出力制御クラスです。
    public class SortLogControl
    {
        private const string LOGFOLDER = "SortLog";
        /// <summary>
        /// Compared case-sensitively with the first three characters of the sort folder, so a
        /// folder starting with FTP takes the non-FTP branch.
        /// </summary>
        private const string FTP_STR = "ftp";
        /// <summary>
        /// Number of write attempts made for each log line.
        /// </summary>
        private const int READ_COUNT = 3;       //ファイルリトライ回数
        /// <summary>
        /// Milliseconds to sleep after each failed write attempt, including the last one.
        /// </summary>
        private const int TIME_OUT = 500;       //ファイルリトライ間隔

        //!
        //! @brief コンストラクタ
        //!
        public SortLogControl()
        {
        }

        //!
        //! @brief ログ出力処理
        //!
        //! ログ出力処理
        //!
        //! @param  logSetting ログ設定情報
        //! @param  logData ログ情報
        //!
        //! @return なし
        //!
        public void LogOutput(LogSetting logSetting, LogData logData)
        {
            try
            {

                // The month is padded to two digits, so month 3 gives a folder name ending in 03.
                string folderName = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2,'0');
                string fileName = DateTime.Now.Day.ToString().PadLeft(2, '0') + ".csv";
                string LogFilePath = AppDomain.CurrentDomain.BaseDirectory + @"/" + LOGFOLDER + @"/" + folderName + @"/" + fileName;

                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, 
                    string.Format("[LogOutput] ファイルパス取得処理終了 folderName={0}, fileName={1}, LogFilePath={2}", 
                    folderName, fileName, LogFilePath));

                //格納先フォルダがなければ作成
                if (!Directory.Exists(Path.GetDirectoryName(LogFilePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                }

                //格納先パスを編集する

                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace,
                    string.Format("[LogOutput] 格納フォルダ作成処理終了 folderPath={0}", 
                    Path.GetDirectoryName(LogFilePath)));

                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace,
                    string.Format("[LogOutput] 仕分け先パス調整開始 logData.SortFolder={0}", logData.SortFolder));
                
                // At least three characters are needed for Substring(0, 3). Shorter values,
                // including the empty folder the job manager passes, are written unchanged.
                if (logData.SortFolder.Length > 2 && logData.SortFolder.Substring(0, 3) != FTP_STR)
                {
                    // A UNC path without a trailing backslash that is not an existing file gets
                    // one, so GetDirectoryName keeps the whole folder. For example \\srv\share\dir
                    // becomes \\srv\share\dir\ and then \\srv\share\dir.
                    if (logData.SortFolder.Substring(0, 2) == @"\\" &&
                        logData.SortFolder.Substring(logData.SortFolder.Length - 1) != @"\" &&
                        !System.IO.File.Exists(logData.SortFolder))
                    {
                        logData.SortFolder = logData.SortFolder + @"\";
                    }
                    // Paths under 260 characters go through GetDirectoryName. Longer ones have the
                    // file name removed as text instead.
                    if (logData.SortFolder.Length < 260)
                    {
                        logData.SortFolder = Path.GetDirectoryName(logData.SortFolder);
                    }
                    else
                    {
                        // The error-folder marker is stripped from AfterFileName. If the result
                        // equals PreFileName, the file kept its name, so \PreFileName is removed;
                        // otherwise \ plus the new name is removed.
                        string afterName = replacementDel(logData.AfterFileName, ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE);

                        if (afterName == logData.PreFileName)
                        {
                            logData.SortFolder = replacementDel(logData.SortFolder, @"\" + logData.PreFileName);
                        }
                        else
                        {
                            logData.SortFolder = replacementDel(logData.SortFolder, @"\" + afterName);
                        }
                    }
                    logData.SortFolder = logData.SortFolder.Replace('/', Path.DirectorySeparatorChar);
                }
                else if (logData.SortFolder.Length > 2 && logData.SortFolder.Substring(0, 3) == FTP_STR)
                {
                    logData.SortFolder = Path.GetDirectoryName(logData.SortFolder);
                    logData.SortFolder = logData.SortFolder.Insert(5, @"/");
                    logData.SortFolder = logData.SortFolder.Replace(@"\", @"/");
                }
                
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace,
                    string.Format("[LogOutput] 仕分け先パス調整終了 logData.SortFolder={0}", logData.SortFolder));

                //ログ記述用文字列
                string logStr = @"""" + logData.LogDateTime + @""",""" + logData.Type.ToString() + @""",""" + logData.CheckFolder + @""",""" + logData.SortFolder + @""",""" + logData.PreFileName + @""",""" + logData.AfterFileName + @""",""" + logData.NoticeName + @""",""" + logData.Result.ToString() + @""",""" + logData.MFPName + @"""";

                //ファイルがまだ存在していないか
                if (!File.Exists(LogFilePath))
                {
                    //ログファイル記述
                    bool LogSucceeded = false;
                    int tryCount = READ_COUNT;
                    Exception saveError = null;
                    while (!LogSucceeded && tryCount > 0)
                    {
                        try
                        {
                            // Opens in append mode with Encoding.Default, so the file is encoded
                            // in the system's default code page.
                            using (System.IO.StreamWriter sw = new StreamWriter(LogFilePath, true, System.Text.Encoding.Default))
                            {
                                //改行コードを追加
                                sw.WriteLine("");

                                //ログ書き込み
                                sw.WriteLine(logStr);
                            }
                            LogSucceeded = true;
                        }
                        catch (Exception ex)
                        {
                            saveError = ex;
                            tryCount--;
                            Thread.Sleep(TIME_OUT);
                        }
                    }
                    // An error is logged only after all three attempts fail, which takes up to
                    // 1500 ms of sleeping. A later success discards the earlier exceptions.
                    if (!LogSucceeded && saveError != null)
                    {
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, saveError.StackTrace + "\r\n[メッセージ]" + saveError.Message);
                    }
                }
                else
                {
                    //ログファイル記述
                    bool LogSucceeded = false;
                    int tryCount = READ_COUNT;
                    Exception saveError = null;
                    while (!LogSucceeded && tryCount > 0)
                    {
                        try
                        {
                            using (System.IO.StreamWriter sw = new StreamWriter(LogFilePath, true, System.Text.Encoding.Default))
                            {
                                //ログ書き込み
                                sw.WriteLine(logStr);
                            }
                            LogSucceeded = true;
                        }
                        catch (Exception ex)
                        {
                            saveError = ex;
                            tryCount--;
                            Thread.Sleep(TIME_OUT);
                        }
                    }

                    if (!LogSucceeded && saveError != null)
                    {
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, saveError.StackTrace + "\r\n[メッセージ]" + saveError.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in path building or folder creation is logged and the log line is
                // dropped.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }

        //!
        //! @brief 文字列の削除
        //!
        //! 文字列の削除
        //!
        //! @param  strSource 操作元
        //! @param  strDel 削除文字
        //!
        //! @return 文字列
        //!
        public string replacementDel(string strSource, string strDel)
        {
            // Removes every occurrence of strDel, for example a\b\b minus \b gives a.
            // StringBuilder.Replace throws when strDel is empty.
            StringBuilder sb = new StringBuilder(strSource);
            sb.Replace(strDel, "");
            return sb.ToString();
        }
    }
}
