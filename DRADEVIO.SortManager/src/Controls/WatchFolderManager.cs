/*
 * Watches the configured "other" folders and sorts their files in batches. Initialize stops any
 * running watch and copies the folder settings. StartWatch then gives each existing folder either
 * a FileSystemWatcher with a debounce timer or a polling timer, and both kinds call
 * SortCheckFolder. SortCheckFolder runs under a static lock: it moves the folder's files into a
 * fresh work folder, passes them to SortSequenceControl, sends leftovers to the error folder on
 * failure and always deletes the work folder. ResetFolderEvent disposes every watcher and timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortManager.DataModels;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// 監視フォルダ処理クラス（その他監視フォルダ）。
    /// Initializeで監視対象を設定し、StartWatchで監視を開始、ResetFolderEventで停止する。
    /// </summary>
    public class WatchFolderManager
    {
        #region 定数
        /// <summary>
        /// Relative to the application base directory; the trailing slash lets the run-specific
        /// name be appended directly.
        /// </summary>
        private const string OTHER_SORT_WORKFOLDER = "SortWorkOther/";                           /// <summary>ワークフォルダ[その他]</summary>
        private const int REALTIME_WAIT = 1000;                                                  /// <summary>リアルタイム監視：最後の変更から仕分けまでの待ち時間(ms)</summary>
        /// <summary>
        /// Multiplied by OtherFileinfo.CheckInterval, which is in minutes.
        /// </summary>
        private const int CHECK_INTERVAL_UNIT = 60 * 1000;                                       /// <summary>定期監視：監視周期の単位(ms、分)</summary>
        #endregion

        #region フィールド
        private List<OtherFileinfo> m_OtherFileList = new List<OtherFileinfo>();                 /// <summary>監視対象</summary>
        private List<FileSystemWatcher> m_WatcherList = new List<FileSystemWatcher>();           /// <summary>リアルタイム監視</summary>
        private List<System.Threading.Timer> m_TimerList = new List<System.Threading.Timer>();  /// <summary>仕分け起動タイマー（監視対象ごと）</summary>
        /// <summary>
        /// Static, so sorts from every instance and every folder run one after another.
        /// </summary>
        private static readonly object m_LockObject = new object();                             /// <summary>仕分け処理ロック</summary>
        #endregion

        #region メソッド
        /// <summary>
        /// 初期化（監視対象の設定のみ。監視開始はStartWatchで行う）
        /// </summary>
        public void Initialize()
        {
            // Stopping first keeps a repeated Initialize from leaving the earlier watchers and
            // timers running alongside new ones.
            ResetFolderEvent();
            // The list is copied, so later changes to the stored list do not change what
            // StartWatch iterates; the OtherFileinfo objects themselves are shared.
            m_OtherFileList = new List<OtherFileinfo>(InternalDataControlSingleton.GetInstance().SortDataAccess.OtherSortSetting.OtherFileList);
        }

        /// <summary>
        /// 監視開始
        /// </summary>
        public void StartWatch()
        {
            foreach (OtherFileinfo otherInfo in m_OtherFileList)
            {
                // The timer and watcher lambdas capture target, so each callback sorts its own
                // folder.
                OtherFileinfo target = otherInfo;
                // A missing folder is logged and skipped, and it is not checked again until
                // StartWatch runs again.
                if (!Directory.Exists(target.CheckFolder))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, string.Format("その他監視フォルダが存在しません。(フォルダ：{0})", target.CheckFolder));
                    continue;
                }
                if (target.IsRealTime)
                {
                    // Each change restarts the folder's one-shot timer, so the folder is sorted once
                    // the writer has been quiet for REALTIME_WAIT; files already there go first.
                    System.Threading.Timer timer = new System.Threading.Timer(o => SortCheckFolder(target), null, 0, Timeout.Infinite);
                    FileSystemWatcher watcher = new FileSystemWatcher(target.CheckFolder);
                    watcher.IncludeSubdirectories = false;
                    // Each event re-arms the one-shot timer. With writes at 0 ms, 300 ms and 800
                    // ms, the folder is sorted once, at about 1800 ms.
                    FileSystemEventHandler changed = (s, e) => timer.Change(REALTIME_WAIT, Timeout.Infinite);
                    watcher.Created += changed;
                    watcher.Changed += changed;
                    // Renamed takes a RenamedEventHandler, so it needs its own lambda rather than
                    // the handler above.
                    watcher.Renamed += (s, e) => timer.Change(REALTIME_WAIT, Timeout.Infinite);
                    // Events are raised only from here on, after all handlers are attached.
                    watcher.EnableRaisingEvents = true;
                    m_WatcherList.Add(watcher);
                    // Both objects are kept so ResetFolderEvent can dispose them.
                    m_TimerList.Add(timer);
                }
                else
                {
                    // Polling every CheckInterval minutes, starting at once.
                    int interval = Math.Max(1, target.CheckInterval) * CHECK_INTERVAL_UNIT;
                    // Math.Max above turns a CheckInterval of 0 or less into one minute. A
                    // CheckInterval of 5 gives 5 × 60000 = 300000 ms between passes.
                    m_TimerList.Add(new System.Threading.Timer(o => SortCheckFolder(target), null, 0, interval));
                }
            }
        }

        /// <summary>
        /// 監視停止
        /// </summary>
        public void ResetFolderEvent()
        {
            foreach (FileSystemWatcher watcher in m_WatcherList)
            {
                // Raising is switched off before each watcher is disposed.
                watcher.EnableRaisingEvents = false;
                watcher.Dispose();
            }
            m_WatcherList.Clear();
            foreach (System.Threading.Timer timer in m_TimerList)
            {
                timer.Dispose();
            }
            // Both lists end empty, so a following StartWatch begins from nothing.
            m_TimerList.Clear();
        }

        /// <summary>
        /// 監視フォルダ内のファイルを作業フォルダへ移動して仕分ける
        /// </summary>
        /// <param name="otherInfo">その他監視フォルダ設定</param>
        private void SortCheckFolder(OtherFileinfo otherInfo)
        {
            // One folder is sorted at a time, so a timer firing while a sort runs waits for it.
            lock (m_LockObject)
            {
                // An empty string means no work folder was made; catch and finally test it before
                // touching the disk.
                string workPath = "";
                try
                {
                    // Only files directly in the folder are taken; subfolders are left alone.
                    string[] files = Directory.GetFiles(otherInfo.CheckFolder);
                    if (files.Length == 0)
                    {
                        // Returning here still runs finally, which skips deletion because workPath
                        // is empty.
                        return;
                    }

                    // The name joins the thread ID with the time, as for the SCAN work folder.
                    workPath = AppDomain.CurrentDomain.BaseDirectory + OTHER_SORT_WORKFOLDER + Thread.CurrentThread.ManagedThreadId + DateTime.Now.ToString("HHmmss") + DateTime.Now.Millisecond;
                    // The path above joins the base directory, the work folder, the thread ID,
                    // HHmmss and unpadded milliseconds. Thread 7 at 14:03:05.042 gives
                    // "SortWorkOther/714030542". CreateDirectory also creates any missing parent
                    // folders.
                    Directory.CreateDirectory(workPath);

                    WatchFilesInfoOther info = new WatchFilesInfoOther();
                    info.WatchType = EnumCheckFolderType.Other;
                    info.OtherFileinfo = otherInfo;
                    info.WorkFolderPath = workPath;
                    foreach (string file in files)
                    {
                        try
                        {
                            // Files keep their names; the move throws if the file cannot be moved,
                            // for example while another process holds it.
                            File.Move(file, Path.Combine(workPath, Path.GetFileName(file)));
                            // Only moved names are recorded, so FileList matches what sits in the
                            // work folder.
                            info.FileList.Add(Path.GetFileName(file));
                        }
                        catch (Exception ex)
                        {
                            // A file still in use stays in the folder for the next pass.
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Warn, ex.Message + " file=" + file);
                        }
                    }

                    // If every move failed, no sequence starts, and finally removes the empty work
                    // folder.
                    if (info.FileList.Count > 0)
                    {
                        SortSequenceControl seq = new SortSequenceControl();
                        // Runs while the static lock is still held.
                        seq.StartSequence(info);
                    }
                }
                catch (Exception ex)
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);

                    // Files left in the work folder go to the error folder.
                    if (workPath != "" && Directory.Exists(workPath))
                    {
                        // Read only on failure; each file still in the work folder is passed to
                        // ErrorSend with the backup error path.
                        BackupInfo backup = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectBackupInfo();
                        foreach (string file in Directory.GetFiles(workPath))
                        {
                            new SortFolderControl().ErrorSend(backup.ErrorPath, file, EnumCheckFolderType.Other);
                        }
                    }
                }
                finally
                {
                    //作業フォルダ削除
                    if (workPath != "" && Directory.Exists(workPath))
                    {
                        // The recursive delete runs after success and after failure alike,
                        // removing whatever is still in the work folder.
                        Directory.Delete(workPath, true);
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダ削除 path={0}", workPath));
                    }
                }
            }
        }
        #endregion
    }
}
