/*
 * Handles job notifications for scan sorting, with JobStart, JobEnd and JobErrorEnd each reacting
 * to one notice for a job ID and device node. JobStart registers the job and, in directory display
 * mode, locks the category path file for the session and node. JobEnd reloads the correction XML
 * and uses AnalyzeScanFiles to find the job's files and control data in the scan watch folder. It
 * then moves the data files into a work folder, passes them to the sort sequence and deletes the
 * folder. JobErrorEnd removes the job's files and writes one error log entry. Each handler logs
 * exceptions and does not rethrow them.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Xml.XPath;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.BestControls;
using DRADEVIO.SortManager.Definition;
using DRADEVIO.SortManager.DataModels;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.BestControls.Access;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.BestDataModels;
using ControlFile2 = DRADEVIO.SortDataModels.Sort.ControlFile2;

namespace DRADEVIO.SortManager.Controls
{
    //!
    //! @brief ジョブマネージャコントロールクラス
    //!
    //! ジョブマネージャコントロールクラスです。
    internal class SortJobManager : JobManager
    {
        private const Int32 m_READ_COUNT = 3;
        /// <summary>
        /// Pause in milliseconds between correction XML reload attempts in JobEnd.
        /// </summary>
        private const Int32 m_TIME_OUT = 500;

        //!
        //! @brief コンストラクタ
        //!
        public SortJobManager()
        {
        }

        //!
        //! @brief デストラクタ
        //!
        ~SortJobManager()
        {
            Dispose();
        }

        //!
        //! @brief 後処理
        //!
        public override void Dispose()
        {

            base.Dispose();
        }

        //!
        //! @brief ジョブ開始処理
        //!
        //! ジョブマネージャよりジョブ開始通知を受けたときの処理
        //!
        //! @param  sender
        //! @param  e イベント引数
        //! @param  session セッション情報
        //!
        //! @return なし
        //!
        public override void JobStart(object sender, JobStatusEventArgs e, SessionInfo session)
        {
            try
            {
                // Registers the job ID with the device node; JobEnd and JobErrorEnd undo this with
                // StopJob on the same job ID.
                InternalDataControlSingleton.GetInstance().StartJob(e.Report.JobInformation.BasicInformation.JobID, e.Report.ApplicationRegistration.Node);

                //カテゴリ呼び出しに関する排他制御に対応。仕分処理開始時CategoryPathFileをロックする。
                if (InternalDataControlSingleton.GetInstance().SortDataAccess.GetScanSortSetting().ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                {
                    // The lock applies only in directory display mode and is keyed by session ID
                    // and node. The end handlers unlock with the same pair.
                    InternalDataControlSingleton.GetInstance().CategoryDataAccess.LockCategoryPathFile(
                        e.Report.Session.ID, e.Report.ApplicationRegistration.Node);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the notification always returns normally even if
                // the job was not registered or the file was not locked.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }

        //!
        //! @brief ジョブ終了処理
        //!
        //! ジョブマネージャよりジョブ完了通知を受けたときの処理
        //!
        //! @param  sender
        //! @param  e イベント引数
        //! @param  session セッション情報
        //!
        //! @return なし
        //!
        public override void JobEnd(object sender, JobStatusEventArgs e, SessionInfo session)
        {
            // Declared outside the try so the catch can tell how far processing got. Empty means
            // the failure came before a work folder was assigned, so there are no staged files to
            // route to the error folder.
            string workPath = "";
            try
            {
                InternalDataControlSingleton.GetInstance().StopJob(e.Report.JobInformation.BasicInformation.JobID);

                String jobID = e.Report.JobInformation.BasicInformation.JobID;
                String macAddress = e.Report.ApplicationRegistration.Node;

                // Besides the first attempt, this allows two retries, so at most three loads and
                // 1000 ms of waiting. If every attempt fails, processing carries on anyway.
                int tryCount = 2;

                //補正XMLファイルの再取得に失敗したら500ミリ秒毎にリトライ
                InternalDataControl idc = InternalDataControlSingleton.GetInstance();
                bool Ret = idc.PanelControlDataAccess.XmlReLoad();
                while (Ret == false && tryCount > 0)
                {
                    Thread.Sleep(m_TIME_OUT);
                    Ret = idc.PanelControlDataAccess.XmlReLoad();
                    tryCount--;
                }

                ControlFile1 control1 = null;
                SortControlFile2 control2 = null;
                List<string> filelist = null;

                //仕分対象の監視フォルダを取得する
                string watchFolder = idc.GetWatchFolder(EnumCheckFolderType.Scan, 0);
                // An empty string means no scan watch folder is configured. The unlock below is
                // needed because this path never reaches the normal unlock further down.
                if (watchFolder == "")
                {
                    //監視フォルダが取得できない場合はエラーログを出力して終了
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, "[メッセージ]監視フォルダがみつかりません。");
                    if (idc.SortDataAccess.GetScanSortSetting().ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                    {
                        idc.CategoryDataAccess.UnLockCategoryPathFile(e.Report.Session.ID, e.Report.ApplicationRegistration.Node);
                    }
                    return;
                }
                //監視フォルダの文字列修正
                if (watchFolder.Substring(watchFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                {
                    watchFolder = watchFolder + Path.DirectorySeparatorChar;
                }
                WatchFilesInfoScan info = new WatchFilesInfoScan();
                info.IPAddress = e.IPAddress;
                info.WatchType = EnumCheckFolderType.Scan;

                //監視フォルダ内のJobIDに該当するファイルを解析する
                if (!AnalyzeScanFiles(jobID, macAddress, watchFolder, out control1, out control2, out filelist))
                {
                    if (idc.SortDataAccess.GetScanSortSetting().ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                    {
                        idc.CategoryDataAccess.UnLockCategoryPathFile(e.Report.Session.ID, e.Report.ApplicationRegistration.Node);
                    }
                    return;
                }
                info.CtrlFile2 = control2;

                //作業フォルダのパスを作成し、情報に登録する
                workPath = idc.GetSortWorkFolder(EnumCheckFolderType.Scan);
                info.WorkFolderPath = workPath;

                //CategoryPathFileの使用時に排他制御を行う
                if (idc.SortDataAccess.GetScanSortSetting().ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                {
                    CategoryDataAccess cda = idc.CategoryDataAccess;
                    // Resolves the category path from control file 2's session, node and category
                    // node, then releases the lock right away. Nothing later in this method needs
                    // the file.
                    info.CategoryPath = cda.LoadCategoryPathFile(
                        info.CtrlFile2.Session.ID, info.CtrlFile2.ApplicationRegistration.Node, info.CtrlFile2.CategoryNode);
                    cda.UnLockCategoryPathFile(info.CtrlFile2.Session.ID, info.CtrlFile2.ApplicationRegistration.Node);

                    // A category node starting with CAT_ must resolve to a path. The exception
                    // reaches the catch before any file is moved, so the watch folder contents
                    // stay in place.
                    if (info.CtrlFile2.CategoryNode.StartsWith("CAT_") && info.CategoryPath == "")
                    {
                        throw new ApplicationException("CategoryPathを特定できませんでした。");
                    }
                }

                //作業フォルダがなければ作成
                if (Directory.Exists(workPath) == false)
                {
                    Directory.CreateDirectory(workPath);
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダ作成 path={0}", workPath));
                }

                // Holds bare file names, not full paths, of the files moved into the work folder.
                List<string> tmpList = new List<string>();
                //監視フォルダ内のファイルを作業フォルダに移動させる
                foreach (string file in filelist)
                {
                    bool moveFlag = true;
                    //コントロールファイル1を移動しない
                    if (file.IndexOf("1.kmcf") >= 0)
                    {
                        moveFlag = false;
                    }
                    //コントロールファイル2を移動しない
                    if (file.IndexOf("2.kmcf") >= 0)
                    {
                        moveFlag = false;
                    }
                    //終了フラグファイルを移動しない
                    if (file.IndexOf(".end") >= 0)
                    {
                        moveFlag = false;
                    }

                    string sourceFilePath = Path.Combine(watchFolder, file);
                    string destFPath = Path.Combine(workPath, file);

                    if (moveFlag)
                    {
                        // File.Move throws if the target already exists. The catch then routes the
                        // files already moved into the work folder to the error folder.
                        File.Move(sourceFilePath, destFPath);
                        tmpList.Add(Path.GetFileName(destFPath));

                    }
                    else
                    {
                        File.Delete(sourceFilePath);
                    }
                }

                info.FileList = tmpList;

                // The work folder is deleted as soon as StartSequence returns. Whatever the
                // sequence needs from it must be consumed by then.
                SortSequenceControl seq = new SortSequenceControl();
                seq.StartSequence(info);

                //作業フォルダ削除
                if (workPath != "")
                {
                    if (Directory.Exists(workPath))
                    {
                        Directory.Delete(workPath, true);
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダ削除 path={0}", workPath));
                    }
                }
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);

                // Files moved before the failure are still in the work folder. Each one gets an
                // error log entry and is passed to ErrorSend before the folder is removed.
                if (workPath != "")
                {
                    BackupInfo backup = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectBackupInfo();

                    DirectoryInfo dir = new DirectoryInfo(workPath);

                    // The folder may not exist yet if the failure happened before it was created,
                    // so the loop then runs zero times.
                    FileInfo[] files = dir.Exists ? dir.GetFiles() : new FileInfo[0];

                    foreach (FileInfo file in files)
                    {
                        // The log setting is read again for each file, and an entry is written
                        // only when the log function is enabled.
                        LogSetting logset = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectLogSetting();
                        if (logset.IsLogFunction)
                        {
                            LogData log = new LogData();
                            log.LogDateTime = DateTime.Now.ToString();
                            log.Type = Convert.ToInt32(EnumCheckFolderType.Scan);
                            log.CheckFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);
                            log.SortFolder = "";
                            log.PreFileName = file.Name;
                            log.AfterFileName = "";
                            log.NoticeName = "";
                            log.Result = (int)LogResult.Error;
                            // Formats the device as name(IP), looking up the device info by node
                            // once for each part.
                            log.MFPName = string.Format("{0}({1})", InternalDataControlSingleton.GetInstance().PanelControlDataAccess.SelectMFPInfoMac(e.Report.ApplicationRegistration.Node).MFPName, InternalDataControlSingleton.GetInstance().PanelControlDataAccess.SelectMFPInfoMac(e.Report.ApplicationRegistration.Node).IPAddress);

                            SortLogControl sortLog = new SortLogControl();
                            sortLog.LogOutput(logset, log);
                        }

                        SortFolderControl sortFolder = new SortFolderControl();

                        sortFolder.ErrorSend(backup.ErrorPath, file.FullName, EnumCheckFolderType.Scan);
                    }

                    //作業フォルダ削除
                    if (Directory.Exists(workPath))
                    {
                        Directory.Delete(workPath, true);
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダ削除(例外エラー時) path={0}", workPath));
                    }
                }

            }
        }

        //!
        //! @brief 監視フォルダ内のファイルを解析し、必要なファイルをリストアップする
        //!
        //! 監視フォルダ内のファイルを解析し、必要なファイルをリストアップします。
        //!
        //! @param  jobID ジョブID
        //! @param  macAddress 装置のMACアドレス
        //! @param  watchFolder 監視フォルダ
        //! @param  ctrl1 JCFファイル情報
        //! @param  ctrl2 ジョブ補正ファイル情報
        //! @param  fileList 該当ファイルのリスト
        //!
        //! @return 解析に成功した場合true
        //!
        private bool AnalyzeScanFiles(string jobID, string macAddress, string watchFolder, out ControlFile1 ctrl1, out SortControlFile2 ctrl2, out List<string> fileList)
        {

            // Out parameters are set before the try so every return path has them defined. On a
            // late failure ctrl1 can still be non-null.
            ctrl1 = null;
            ctrl2 = null;
            fileList = null;

            try
            {
                InternalDataControl idc = InternalDataControlSingleton.GetInstance();
                ScanFileAccess sfile = new ScanFileAccess();

                // Dots are stripped from the node before prefix matching, for example AA.BB.CC
                // becomes AABBCC.
                macAddress = macAddress.Replace(".", "");

                //監視フォルダからMFPのMACアドレスが一致するコントロールファイルXmlを取得する
                List<string> macFilelist = sfile.SearchSamePrefixFiles(macAddress, watchFolder, true);    //ジョブ毎のデータ(全体制御)

                // Files whose names start with the node's MAC must exist, because control file 1
                // is built from them.
                if ((macFilelist == null) || (macFilelist.Count == 0))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, "[メッセージ]監視フォルダからファイルの取得ができません。macAddress:= " + macAddress + " jobID:=" + jobID + " watchFolder:=" + watchFolder);
                    return false;
                }

                //コントロールファイル1を作成する
                ctrl1 = sfile.CreateControlFile1(jobID, macFilelist);

                if (ctrl1 == null)
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, "[メッセージ]コントロールファイル1がみつかりません。macAddress:= " + macAddress + " jobID:=" + jobID + " watchFolder:=" + watchFolder);
                    return false;
                }

                // The JCF job ID from control file 1 is the prefix for the second search. That
                // search produces the file list JobEnd moves or deletes.
                string jcfjobID = ctrl1.JobInformation.BasicInformation.JcfJobID;

                //ジョブ補正IDのファイルからコントロールファイル2を見つける
                fileList = sfile.SearchSamePrefixFiles(jcfjobID, watchFolder, false);    //ジョブ毎のデータ(全体制御)

                //終了フラグファイルがみつからない場合はエラー
                if (!sfile.IsExistEndFile(fileList))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, "[メッセージ]終了フラグファイルがみつかりません。jcfID:= " + jcfjobID + " watchFolder:=" + watchFolder);
                    return false;
                }

                //対象ファイルリストからコントロール2を作成する
                foreach (string name in fileList)
                {

                    // When several names contain 2.kmcf, the last one in the list wins because
                    // ctrl2 is overwritten on each match.
                    if (name.IndexOf("2.kmcf") >= 0)
                    {
                        string path = Path.Combine(watchFolder, name);
                        if (File.Exists(path))
                        {
                            // Resets the file's attributes to Normal. If the file is missing, the
                            // StreamReader below throws and the catch returns false.
                            File.SetAttributes(path, FileAttributes.Normal);
                        }
                        XmlDocument xml = new XmlDocument();
                        // A null resolver keeps the parser from fetching external resources.
                        // Whitespace is kept as read.
                        xml.XmlResolver = null;
                        xml.PreserveWhitespace = true;
                        String txt = "";
                        using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding("UTF-8")))
                        {
                            txt = sr.ReadToEnd();
                        }
                        xml.LoadXml(txt);
                        // Only the document element is fed to the serializer, which reads it as
                        // ControlFile2.
                        XmlNodeReader dXml = new XmlNodeReader(xml.DocumentElement);
                        XmlSerializer serializer = new XmlSerializer(typeof(ControlFile2));
                        ctrl2 = (ControlFile2)serializer.Deserialize(dXml);
                    }
                }

                // ctrl2 stays null when no name in the list contains 2.kmcf.
                if (ctrl2 == null)
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, "[メッセージ]コントロールファイル2がみつかりません。jcfID:= " + jcfjobID + " watchFolder:=" + watchFolder);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any read, parse or deserialization error makes the analysis fail instead of
                // propagating to JobEnd.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                return false;
            }

            return true;
        }

        //!
        //! @brief ジョブエラー終了処理
        //!
        //! ジョブマネージャよりジョブエラー終了通知を受けたときの処理
        //!
        //! @param  sender
        //! @param  e イベント引数
        //! @param  session セッション情報
        //!
        //! @return なし
        //!
        public override void JobErrorEnd(object sender, JobStatusEventArgs e, SessionInfo session)
        {
            try
            {
                // Stops the job and releases the category lock before anything else, so a failure
                // further down cannot leave them held.
                InternalDataControlSingleton.GetInstance().StopJob(e.Report.JobInformation.BasicInformation.JobID);
                if (InternalDataControlSingleton.GetInstance().SortDataAccess.GetScanSortSetting().ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                {
                    InternalDataControlSingleton.GetInstance().CategoryDataAccess.UnLockCategoryPathFile(e.Report.Session.ID, e.Report.ApplicationRegistration.Node);
                }

                //エラーログ出力
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, "JobErrorEnd()\r\n[メッセージ]ジョブエラー終了通知を受け取りました。JobID = " + e.Report.JobInformation.BasicInformation.JobID);

                String jobID = e.Report.JobInformation.BasicInformation.JobID;
                String macAddress = e.Report.ApplicationRegistration.Node;

                //仕分対象の監視フォルダを取得する
                ScanFileAccess sfile = new ScanFileAccess();
                string watchFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);

                //不要ファイルを削除する
                sfile.RemoveScanFiles(jobID, macAddress, watchFolder);

                BackupInfo backup = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectBackupInfo();

                LogSetting logset = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectLogSetting();
                // Writes a single error entry with empty file names, because no individual file is
                // tracked on this path.
                if (logset.IsLogFunction)
                {
                    LogData log = new LogData();
                    log.LogDateTime = DateTime.Now.ToString();
                    log.Type = Convert.ToInt32(EnumCheckFolderType.Scan);
                    log.CheckFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);
                    log.SortFolder = "";
                    log.PreFileName = "";
                    log.AfterFileName = "";
                    log.NoticeName = "";
                    log.Result = (int)LogResult.Error;
                    log.MFPName = string.Format("{0}({1})", InternalDataControlSingleton.GetInstance().PanelControlDataAccess.SelectMFPInfoMac(e.Report.ApplicationRegistration.Node).MFPName, InternalDataControlSingleton.GetInstance().PanelControlDataAccess.SelectMFPInfoMac(e.Report.ApplicationRegistration.Node).IPAddress);

                    SortLogControl sortLog = new SortLogControl();
                    sortLog.LogOutput(logset, log);
                }
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }
    }
}
