/*
 * Waits on named, system-wide manual-reset events, one for each MFP box that passes the product
 * check, and on each signal moves that box's received files from its polling folder into a new
 * work folder and hands them to the sort sequence. Initialize builds the event map and handle
 * array, then starts a background thread that loops on WaitHandle.WaitAny. The index WaitAny
 * returns picks the BoxEventMap, whose IP address and box number locate the folder to scan. Files
 * ending in .err, over-long target paths and failed files are logged and sent to the error folder
 * instead of being sorted. StopBoxEvent sets a private exit event that ends the wait loop and also
 * cuts short any pending move retry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Security.AccessControl;
using System.IO;

using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortDataModels.FaxSender;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortManager.DataModels;
using DRADEVIO.SortManager.Definition;
using DRADEVIO.LogManager.DataAccess;
using DRADEVIO.SortDataModels.Panel;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// BOX受信関連のイベント管理クラス（FAX連携版対象）
    /// </summary>
    class BoxEventManager
    {
        /// <summary>
        /// Entry i describes the event at m_boxEventArray[i]; SetBoxEventMap fills both in the same
        /// order, so the index returned by WaitAny selects the map entry directly.
        /// </summary>
        List<BoxEventMap> m_boxEventMapList;
        /// <summary>
        /// Holds the box events in map order, followed by the exit event as the last element;
        /// BoxReceiveWait relies on that last position to recognise a stop. WaitHandle.WaitAny
        /// accepts at most 64 handles, so the array can hold at most 63 box events.
        /// </summary>
        WaitHandle[] m_boxEventArray;
        /// <summary>
        /// Unnamed manual-reset event local to this process. Once StopBoxEvent sets it, it stays
        /// set until the wait thread resets it, so the 500 ms retry wait in SortBoxPathExistFile
        /// also returns at once and the move loop ends.
        /// </summary>
        EventWaitHandle m_boxEventExitHandle;
        Thread m_boxWaitThread;
        /// <summary>
        /// Written by the wait thread when it sees the exit event and polled by StopBoxEvent; it
        /// both ends the wait loop and tells the stopping caller that the loop has finished.
        /// </summary>
        bool m_blBoxEventExit;

        /// <summary>
        /// Prefix of every box event name; the Global\ namespace makes the named event visible
        /// across sessions, so another process can open and set it by the same name.
        /// </summary>
        private const string BOXEVENT_HEADER = "Global\\SMC_";

        /// <summary>
        /// Minimum number of underscore-separated parts a transfer-archive file name needs before
        /// its sender part is looked up in the ReceArchive branch.
        /// </summary>
        private const int FAXTRANS_ELEMENTCOUNT = 4;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BoxEventManager()
        {
        }

        /// <summary>
        /// BOX受信リスト作成・待機処理スレッド開始
        /// </summary>
        public void Initialize()
        {
            // The map and handle array must exist before the thread starts, because BoxReceiveWait
            // passes the array straight to WaitAny.
            SetBoxEventMap();
            m_boxWaitThread = new Thread(BoxReceiveWait);
            m_boxWaitThread.Start();
        }

        /// <summary>
        /// BOX受信待ち処理スレッドを停止する
        /// </summary>
        public void StopBoxEvent()
        {
            //Exitイベントを発行
            m_boxEventExitHandle.Set();

            //スレッドが終了するまで待つ
            while (!m_blBoxEventExit)
            {
                // Polls once a second until BoxReceiveWait sets the flag; if that thread is inside
                // SortBoxPathExistFile, the stop waits until the pass returns to the loop.
                // Initialize must have run first, because the exit handle is created there.
                Thread.Sleep(1000);
            }

            m_boxWaitThread.Abort();
        }

        /// <summary>
        /// BOX受信イベントリスト作成　（共通設定で変更した場合は再度作る必要がある為サービス再起動要）
        /// </summary>
        private void SetBoxEventMap()
        {
            List<System.Threading.WaitHandle> eventList = new List<WaitHandle>();
            // EventNumber mirrors the position in both lists: the first accepted box gets 0, the
            // next 1, and so on, while skipped boxes take no number.
            int eventNum = 0;   //イベント数の初期化

            m_boxEventMapList = new List<BoxEventMap>();

            // The security descriptor applies only if the named event is created here: it grants
            // full control to the account name "Everyone", so processes under other accounts can
            // open and set the event.
            EventWaitHandleSecurity ewhs = new EventWaitHandleSecurity();
            EventWaitHandleAccessRule ewha = new EventWaitHandleAccessRule(
                "Everyone",
                EventWaitHandleRights.FullControl,
                AccessControlType.Allow);
            ewhs.AddAccessRule(ewha);

            // The order of the MFP list, and of each MFP's boxes, fixes the event indices for the
            // life of the wait thread.
            List<MFPInfo> mfpList = InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList();

            bool blCreatedNew;

            // 付属品の取得
            var appProduct =  new CommonControl.Access.LisenceCommon().GetApplicationProduct();

            foreach (MFPInfo mfp in mfpList)
            {
                foreach (BOXInfo box in mfp.BOXList)
                {
                    // BOXUsed 0 always gets an event, while 1 or 2 get one only with the FAX
                    // product; any other value, or 1 and 2 without FAX, is logged and skipped.
                    if (box.BOXUsed == 0 ||
                        ((box.BOXUsed == 1 || box.BOXUsed == 2)
                        && appProduct == CommonControl.Access.EnumApplicationProduct.FAX))
                    {
                        // Example: box number 3 on an MFP with address <ip> gives
                        // "Global\SMC_<ip>_3"; the process that signals the box must use exactly
                        // this name.
                        string eventName = BOXEVENT_HEADER + mfp.IPAddress + "_" + box.BOXNo.ToString();

                        // Opens the event if one with this name already exists, otherwise creates
                        // it unsignalled with ewhs. Manual reset means it stays signalled until
                        // BoxReceiveWait resets it.
                        EventWaitHandle ewh = new EventWaitHandle(false, EventResetMode.ManualReset, eventName, out blCreatedNew, ewhs);
                        eventList.Add(ewh);

                        BoxEventMap boxEventMap = new BoxEventMap();
                        boxEventMap.IPAddress = mfp.IPAddress;
                        // Stored as text: SortBoxPathExistFile uses it as a folder name, compares
                        // it with BOXInfo.BOXNo.ToString() and parses it back with int.Parse for
                        // box log rows.
                        boxEventMap.BoxNo = box.BOXNo.ToString();
                        // BoxUsed later selects the sort branch and the folder type used for logs
                        // and error sends of this box's files.
                        boxEventMap.BoxUsed = box.BOXUsed;
                        boxEventMap.EventName = eventName;
                        boxEventMap.EventNumber = eventNum;
                        m_boxEventMapList.Add(boxEventMap);

                        eventNum++;	//行を追加する度に1加算
                    }
                    else
                    {
                        // FAX連携版でないので、ここで処理終了
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, $"[メッセージ]FAX連携版ではないので、イベント通知待機処理をスキップします。" +
                            $"(IPAddress={mfp.IPAddress},BoxNo={box.BOXNo})");
                    }
                }
            }

            // Added after the loop so it is always the last element, whatever the box count; with
            // no accepted boxes the array holds only this handle and the thread just waits for a
            // stop.
            m_boxEventExitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
            eventList.Add(m_boxEventExitHandle);

            m_boxEventArray = eventList.ToArray();
        }

        /// <summary>
        /// BOX受信待ち処理
        /// </summary>
        private void BoxReceiveWait()
        {
            int eventNum = -1;    //EventArrayの要素番号取得
            // Each pass blocks until any event is signalled. WaitAny returns the lowest signalled
            // index, so when several boxes fire at once the earlier box is handled first and the
            // rest on later passes.
            while(!m_blBoxEventExit)
            {
                eventNum = WaitHandle.WaitAny(m_boxEventArray);

                //Exitイベントならば終了
                if (eventNum == m_boxEventArray.Length - 1)
                {
                    // Ends this loop and lets StopBoxEvent's polling loop return; no further box
                    // pass runs after this.
                    m_blBoxEventExit = true;
                    ((EventWaitHandle)m_boxEventArray[eventNum]).Reset();
                }
                else
                {
                    // Box events occupy indices 0 to Length-2, so eventNum here always has a
                    // matching map entry.
                    BoxEventMap eventMap = m_boxEventMapList[eventNum]; ;

                    ((EventWaitHandle)m_boxEventArray[eventNum]).Reset();
                    // The event is reset just before this scan, so a signal that arrives during
                    // the pass leaves it set and causes another pass, which picks up files
                    // delivered after this scan.
                    SortBoxPathExistFile(eventMap);
                }
            }
        }

        /// <summary>
        /// イベント通知された受信ファイル数分ファイルソート処理実行
        /// </summary>
        /// <param name="eventMap">BoxイベントMAPクラス</param>
        private void SortBoxPathExistFile(BoxEventMap eventMap)
        {
            string rootPath = "";
            // tempPath stays empty until the work folder is created; the cleanup at the end checks
            // for that.
            string tempPath = "";
            string pollingPath = "";
            try
            {
                rootPath = new CommonControl.Access.RegCommon().GetTempFileRootPath();
                // Adds a trailing separator when the root ends with neither a backslash nor a
                // slash, before the IP and box folders are appended.
                if (!rootPath.EndsWith(@"\") && !rootPath.EndsWith(@"/"))
                {
                    rootPath += Path.DirectorySeparatorChar;
                }
                // Example: root C:\work\, address <ip> and box 3 give C:\work\<ip>\3\, the folder
                // this box's files are delivered to.
                pollingPath = Path.Combine(rootPath, eventMap.IPAddress, eventMap.BoxNo) + Path.DirectorySeparatorChar;

                //フォルダがなければ処理を抜ける
                if (!Directory.Exists(pollingPath))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format(@"Box受信フォルダが存在しないので処理終了 path={0}", pollingPath));
                    return;
                }

                DirectoryInfo di = new DirectoryInfo(pollingPath);
                List<string> testFileNameArray = new List<string>();
                // Only names present at this moment are processed; GetFiles lists files, not
                // subfolders, so work folders created inside this folder are never picked up as
                // input.
                foreach (System.IO.FileInfo f in di.GetFiles())
                {
                    testFileNameArray.Add(f.Name);
                }
                // An empty folder ends the pass before any work folder is created.
                if (testFileNameArray.Count == 0)
                {
                    return;
                }

                List<string> successList = new List<string>();
                // The work folder sits inside the polling folder. Its name is the thread id, then
                // zero-padded hour, minute and second, then unpadded milliseconds. Example: thread
                // 7 at 09:05:03 and 45 ms gives "709050345". It is created even when every file is
                // .err, because the error popups below use it.
                tempPath = pollingPath + @"/" + Thread.CurrentThread.ManagedThreadId + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0') + DateTime.Now.Millisecond.ToString();
                Directory.CreateDirectory(tempPath);

                List<string> errorList = new List<string>();
                foreach (string fileName in testFileNameArray)
                {
                    // The extension match is exact and case-sensitive. Only ".err" files go to
                    // errorList; they are not moved and are handled after the sort step.
                    if (System.IO.Path.GetExtension(fileName) == @".err")
                    {
                        errorList.Add(fileName);
                        continue;
                    }

                    string srcPath = System.IO.Path.Combine(pollingPath, fileName);
                    string dstPath = System.IO.Path.Combine(tempPath, fileName);

                    try
                    {
                        // ファイルコピー前に例外が発生するとエラーファイルも生成されないので例外が発生する場合はログだけ残す
                        // ファイル名が256文字以上の場合はErrorパスに送る
                        // ※ファイル名は255文字以下または、フルパスが255文字以下でなければ作成することができない
                        if (dstPath.Length > 255)
                        {
                            // The over-long file is not moved: it is logged if logging is on, then
                            // sent to the error folder straight from the polling folder.
                            LogSetting logSetting = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectLogSetting();
                            //ログを保存する場合
                            if (logSetting.IsLogFunction)
                            {
                                // ログを出力
                                LogData logData = new LogData();
                                logData.LogDateTime = DateTime.Now.ToString();
                                // A BoxUsed value outside these three cases leaves logData.Type
                                // unset.
                                switch (eventMap.BoxUsed)
                                {
                                    case (int)FAXBOXUsed.Box:
                                        logData.Type = Convert.ToInt32(EnumCheckFolderType.BOX);
                                        break;
                                    case (int)FAXBOXUsed.ReceSave:
                                        logData.Type = Convert.ToInt32(EnumCheckFolderType.FAX_TSI);
                                        break;
                                    case (int)FAXBOXUsed.ReceArchive:
                                        logData.Type = Convert.ToInt32(EnumCheckFolderType.FAX_TRANSFER);
                                        break;
                                }

                                logData.CheckFolder = pollingPath;
                                logData.SortFolder = "";
                                logData.PreFileName = fileName;
                                logData.AfterFileName = "";
                                logData.NoticeName = "";
                                logData.Result = (int)LogResult.Error;

                                // MFPName is set to "name(address)" from the first MFP with this
                                // address; with no match it stays unset.
                                List<MFPInfo> mfpList = InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList();
                                foreach (MFPInfo mfp in mfpList)
                                {
                                    if (mfp.IPAddress.Equals(eventMap.IPAddress))
                                    {
                                        logData.MFPName = string.Format("{0}({1})", mfp.MFPName, mfp.IPAddress);
                                        break;
                                    }
                                }

                                SortLogControl sortLogControl = new SortLogControl();
                                sortLogControl.LogOutput(logSetting, logData);

                                BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                                BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                                boxLogRow.BoxNo = int.Parse(eventMap.BoxNo);
                                boxLogRow.MfpIPAddress = eventMap.IPAddress;
                                boxLogRow.FileName = fileName;
                                boxLogRow.Result = "N.G.";
                                // FileDate and FileSize come from the source file, which is still
                                // in the polling folder at this point.
                                FileInfo fInfoFax = new FileInfo(Path.Combine(pollingPath, fileName));
                                boxLogRow.FileDate = fInfoFax.CreationTime;
                                boxLogRow.FileSize = fInfoFax.Length;
                                boxLogRow.RegistDate = DateTime.Now;
                                boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);

                                InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);
                                
                            }

                            BackupInfo backupInfo = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectBackupInfo();
                            // Defaults to BOX when BoxUsed matches none of the cases.
                            EnumCheckFolderType logType = EnumCheckFolderType.BOX;
                            switch (eventMap.BoxUsed)
                            {
                                case (int)FAXBOXUsed.Box:
                                    logType = EnumCheckFolderType.BOX;
                                    break;
                                case (int)FAXBOXUsed.ReceSave:
                                    logType = EnumCheckFolderType.FAX_TSI;
                                    break;
                                case (int)FAXBOXUsed.ReceArchive:
                                    logType = EnumCheckFolderType.FAX_TRANSFER;
                                    break;

                            }

                            SortFolderControl sortFolderControl = new SortFolderControl();
                            // ErrorSend gets the polling-folder path, so this file never reaches
                            // the work folder.
                            sortFolderControl.ErrorSend(backupInfo.ErrorPath, srcPath, logType);
                        }
                        else
                        {
                            // Retries every 500 ms until the move succeeds, the source is gone or
                            // a stop is requested.
                            while (true)
                            {
                                try
                                {
                                    File.Move(srcPath, dstPath); // ファイル移動(ソートルールに無いボックス番号のファイルの対応のために一時フォルダへ移動する)
                                    successList.Add(fileName);
                                    break;
                                }
                                catch
                                {
                                    // A failed move, for example while the writer still holds the
                                    // file open, waits 500 ms on the exit event. A stop request or
                                    // a vanished source ends the retries; the file is then not
                                    // added to successList and is not sorted in this pass.
                                    if (m_boxEventExitHandle.WaitOne(500) || !File.Exists(srcPath))
                                    {
                                        break;
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception for this file, including one from the logging or ErrorSend
                        // above, lands here. The file is logged and sent to the error folder, and
                        // the loop continues with the next file.
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);

                        LogSetting logSetting = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectLogSetting();
                        EnumCheckFolderType logType = EnumCheckFolderType.BOX;
                        //ログを保存する場合
                        if (logSetting.IsLogFunction)
                        {
                            // ログを出力
                            LogData logData = new LogData();
                            logData.LogDateTime = DateTime.Now.ToString();
                            switch (eventMap.BoxUsed)
                            {
                                case (int)FAXBOXUsed.Box:
                                    logData.Type = Convert.ToInt32(EnumCheckFolderType.BOX);
                                    logType = EnumCheckFolderType.BOX;
                                    break;
                                case (int)FAXBOXUsed.ReceSave:
                                    logData.Type = Convert.ToInt32(EnumCheckFolderType.FAX_TSI);
                                    logType = EnumCheckFolderType.FAX_TSI;
                                    break;
                                case (int)FAXBOXUsed.ReceArchive:
                                    logData.Type = Convert.ToInt32(EnumCheckFolderType.FAX_TRANSFER);
                                    logType = EnumCheckFolderType.FAX_TRANSFER;
                                    break;
                            }

                            logData.CheckFolder = pollingPath;
                            logData.SortFolder = "";
                            logData.PreFileName = fileName;
                            logData.AfterFileName = "";
                            logData.NoticeName = "";
                            logData.Result = (int)LogResult.Error;

                            List<MFPInfo> mfpList = InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList();
                            foreach (MFPInfo mfp in mfpList)
                            {
                                if (mfp.IPAddress.Equals(eventMap.IPAddress))
                                {
                                    logData.MFPName = string.Format("{0}({1})", mfp.MFPName, mfp.IPAddress);
                                    break;
                                }
                            }

                            SortLogControl sortLogControl = new SortLogControl();
                            sortLogControl.LogOutput(logSetting, logData);

                            BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                            BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                            boxLogRow.BoxNo = int.Parse(eventMap.BoxNo);
                            boxLogRow.MfpIPAddress = eventMap.IPAddress;
                            boxLogRow.FileName = fileName;
                            boxLogRow.Result = "N.G.";
                            boxLogRow.SaveFilename = "";

                            FileInfo fileInfo = new FileInfo(Path.Combine(pollingPath, fileName));
                            boxLogRow.FileDate = fileInfo.CreationTime;
                            boxLogRow.FileSize = fileInfo.Length;
                            boxLogRow.RegistDate = DateTime.Now;
                            boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);

                            InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);

                        }
                        BackupInfo backupInfo = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectBackupInfo();

                        SortFolderControl sortFolderControl = new SortFolderControl();
                        // Sent from the polling folder, since the file was not moved to the work
                        // folder.
                        sortFolderControl.ErrorSend(backupInfo.ErrorPath, srcPath, logType);
                    }
                }


                // Sorting starts only for files that were moved into the work folder, and each
                // moved file is passed to StartSequence on its own.
                if (successList.Count > 0)
                {
                    SortSequenceControl SortSequence = new SortSequenceControl();
                    BOXInfo boxInfo = new BOXInfo();
                    // If no MFP matches the address, strDeviceID stays empty and boxInfo stays a
                    // new BOXInfo, so the rule lookups below compare against those defaults.
                    string strDeviceID = "";

                    // IPアドレスでDeviceIDとBOXInfoを格納
                    foreach (MFPInfo mfp in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                    {
                        if (mfp.IPAddress.Equals(eventMap.IPAddress))
                        {
                            strDeviceID = mfp.DeviceID;
                            foreach (BOXInfo box in mfp.BOXList)
                            {
                                // Compared as text because the map holds the box number as a
                                // string.
                                if (box.BOXNo.ToString().Equals(eventMap.BoxNo))
                                {
                                    boxInfo = box;
                                    break;
                                }
                            }
                            break;
                        }
                    }

                    switch (eventMap.BoxUsed)
                    {
                        case (int)FAXBOXUsed.Box:
                            foreach (string successName in successList)
                            {
                                // A new watch info is made for each file, so each sequence
                                // receives a single file name.
                                WatchFilesInfoBox watchInfo = new WatchFilesInfoBox();
                                foreach (BoxSortInfo boxSort in InternalDataControlSingleton.GetInstance().SortDataAccess.BoxSortSetting.BoxSortList)
                                {
                                    if (boxSort.DeviceID.Equals(strDeviceID))
                                    {
                                        int boxNo = boxSort.BoxNo;

                                        // A rule must match both the device and the box number. If
                                        // none does, BoxSortInfo is left unset and the sequence
                                        // still starts.
                                        if (boxNo.Equals(boxInfo.BOXNo))
                                        {
                                            watchInfo.BoxSortInfo = boxSort;
                                            break;
                                        }
                                    }
                                }
                                watchInfo.FileList.Add(successName);
                                watchInfo.WorkFolderPath = tempPath;
                                watchInfo.WatchType = EnumCheckFolderType.BOX;
                                SortSequence.StartSequence(watchInfo);
                            }
                            break;
                        case (int)FAXBOXUsed.ReceSave:
                            foreach (string successName in successList)
                            {
                                WatchFilesInfoFaxTSI watchFilesInfoFaxTSI = new WatchFilesInfoFaxTSI();
                                foreach (FAXTSISortInfo faxSort in InternalDataControlSingleton.GetInstance().SortDataAccess.FAXTSISortSetting.FAXTSISortList)
                                {
                                    // A TSI rule must match the device and the box's FAXSenderID;
                                    // the first match wins.
                                    if (faxSort.DeviceID.Equals(strDeviceID) && faxSort.FAXSenderID.Equals(boxInfo.FAXSenderID))
                                    {
                                        watchFilesInfoFaxTSI.FAXTSISortInfo = faxSort;
                                        break;
                                    }
                                }

                                watchFilesInfoFaxTSI.FileList.Add(successName);                                
                                watchFilesInfoFaxTSI.WorkFolderPath = tempPath;
                                watchFilesInfoFaxTSI.WatchType = EnumCheckFolderType.FAX_TSI;
                                SortSequence.StartSequence(watchFilesInfoFaxTSI);
                            }
                            break;
                        case (int)FAXBOXUsed.ReceArchive:
                            foreach (string successName in successList)
                            {
                                WatchFilesInfoFaxTrans watchFilesInfoFaxTrans = new WatchFilesInfoFaxTrans();

                                // ファイル名分割
                                string senderId = "";
                                string[] splitArr = successName.Split(new string[] { "_" }, StringSplitOptions.None);

                                //4項目以上あるかチェック
                                int eleNum = splitArr.Length - FAXTRANS_ELEMENTCOUNT;
                                if (eleNum >= 0)
                                {
                                    foreach (FAXSenderInfo faxSender in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.GetFAXSenderInfoList())
                                    {
                                        // ファイル名の[4(ファイル名4項目)+1(配列0始まり補正)+変更後項目数の差分]項目目とFAX番号が一致しているかチェック。
                                        if (faxSender.FAXID.Equals(splitArr[1 + eleNum]))
                                        {
                                            // The first sender whose FAXID matches wins.
                                            senderId = faxSender.FAXSenderID;
                                            break;
                                        }
                                    }
                                }

                                // Rules are scanned in list order, and only rules for this device
                                // count. With no senderId, the first device rule is taken. A rule
                                // whose FAXSenderID equals senderId is taken and ends the scan.
                                // Otherwise the first device rule is kept as a fallback while
                                // scanning continues, and a later exact match replaces it.
                                foreach (FAXTransferSortInfo faxSort in InternalDataControlSingleton.GetInstance().SortDataAccess.FAXTransferSortSetting.FAXTransferSortList)
                                {
                                    if (faxSort.DeviceID.Equals(strDeviceID))
                                    {
                                        if (senderId.Length == 0)
                                        {
                                            // FAX送信RegistIDがファイル名から取得できない
                                            watchFilesInfoFaxTrans.FAXTransSortInfo = faxSort;
                                            watchFilesInfoFaxTrans.WorkFolderPath = tempPath;
                                            watchFilesInfoFaxTrans.FileList.Add(successName);
                                            watchFilesInfoFaxTrans.WatchType = EnumCheckFolderType.FAX_TRANSFER;
                                            break;
                                        }

                                        if (faxSort.FAXSenderID.Equals(senderId))
                                        {
                                            watchFilesInfoFaxTrans.FAXTransSortInfo = faxSort;
                                            watchFilesInfoFaxTrans.WorkFolderPath = tempPath;
                                            watchFilesInfoFaxTrans.FileList.Add(successName);
                                            watchFilesInfoFaxTrans.WatchType = EnumCheckFolderType.FAX_TRANSFER;
                                            break;
                                        }
                                        else if (watchFilesInfoFaxTrans.FAXTransSortInfo == null)
                                        {
                                            // FAXTransSortInfoに値がないと[SortSequenceControl.DoSortFax]で処理が止まり[SortFolderControl.DoSortFax]から一時フォルダを削除できない為
                                            // FAX番号が一致したものがない場合は入れておく。
                                            watchFilesInfoFaxTrans.FAXTransSortInfo = faxSort;
                                            watchFilesInfoFaxTrans.WorkFolderPath = tempPath;
                                            watchFilesInfoFaxTrans.FileList.Add(successName);
                                            watchFilesInfoFaxTrans.WatchType = EnumCheckFolderType.FAX_TRANSFER;
                                        }
                                    }
                                }
                                // If no rule has this device, the watch info reaches StartSequence
                                // without a rule, work folder or file name.
                                SortSequence.StartSequence(watchFilesInfoFaxTrans);

                            }
                            break;
                    }
                }

                // Each .err file is logged, sent to the error folder, reported by an error popup
                // and then deleted; a failure on one file is logged and the rest are still
                // processed.
                if (errorList.Count > 0)
                {
                    BackupInfo backupInfo = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectBackupInfo();
                    SortFolderControl sortFolderControl = new SortFolderControl();
                    EnumCheckFolderType logType = EnumCheckFolderType.BOX;
                    switch (eventMap.BoxUsed)
                    {
                        case (int)FAXBOXUsed.Box:
                            logType = EnumCheckFolderType.BOX;
                            break;
                        case (int)FAXBOXUsed.ReceSave:
                            logType = EnumCheckFolderType.FAX_TSI;
                            break;
                        case (int)FAXBOXUsed.ReceArchive:
                            logType = EnumCheckFolderType.FAX_TRANSFER;
                            break;

                    }

                    foreach (string errorName in errorList)
                    {
                        try
                        {
                            string errorSrcPath = System.IO.Path.Combine(pollingPath, errorName);

                            // エラー発生した原因確認ため、errファイルからエラーコードを取得
                            string errorCode = "";
                            using (FileStream fstream = new FileStream(errorSrcPath, FileMode.Open, FileAccess.Read))
                            {
                                using (StreamReader sr = new StreamReader(fstream))
                                {
                                    // Only the first line is read, and it is lowercased for the
                                    // log. Example: a first line "1A2F" is logged as Result
                                    // "N.G.(0x1a2f)".
                                    errorCode = sr.ReadLine();
                                    errorCode = errorCode.ToLower();
                                }
                            }

                            // ログ出力する
                            BoxLogDataSet boxLogDataSetErr = new BoxLogDataSet();
                            BoxLogDataSet.BoxLogRow boxLogRowErr = boxLogDataSetErr.BoxLog.NewBoxLogRow();
                            boxLogRowErr.BoxNo = int.Parse(eventMap.BoxNo);
                            boxLogRowErr.MfpIPAddress = eventMap.IPAddress;
                            boxLogRowErr.Result = string.Format("N.G.(0x{0})", errorCode);

                            boxLogRowErr.RegistDate = DateTime.Now;
                            boxLogRowErr.SaveFilename = "";
                            // Only the .err extension is dropped, for example "scan01.pdf.err" is
                            // logged as "scan01.pdf".
                            boxLogRowErr.FileName = Path.GetFileNameWithoutExtension(errorSrcPath);
                            // errファイルに時刻情報がないため、Nowを入れておく
                            boxLogRowErr.FileDate = DateTime.Now;
                            boxLogRowErr.FileSize = 0;
                            boxLogDataSetErr.BoxLog.AddBoxLogRow(boxLogRowErr);
                            InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSetErr);

                            // .err作成のユーザログは出力できないため、バックアップからは持ってこずErrorフォルダだけに入れる
                            sortFolderControl.ErrorSend(backupInfo.ErrorPath, errorSrcPath, logType);

                            NoticeControl noticeControl = new NoticeControl();
                            BOXInfo boxInfo = new BOXInfo();
                            // This is the same address and box lookup as in the sort step,
                            // repeated for each .err file.
                            string strDeviceID = "";

                            // IPアドレスでDeviceIDとBOXInfoを格納
                            foreach (MFPInfo mfp in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                            {
                                if (mfp.IPAddress.Equals(eventMap.IPAddress))
                                {
                                    strDeviceID = mfp.DeviceID;
                                    foreach (BOXInfo box in mfp.BOXList)
                                    {
                                        if (box.BOXNo.ToString().Equals(eventMap.BoxNo))
                                        {
                                            boxInfo = box;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }

                            // エラー通知ポップアップを送信する
                            switch (eventMap.BoxUsed)
                            {
                                case (int)FAXBOXUsed.Box:
                                    WatchFilesInfoBox watchInfoBox = new WatchFilesInfoBox();
                                    foreach (BoxSortInfo boxSort in InternalDataControlSingleton.GetInstance().SortDataAccess.BoxSortSetting.BoxSortList)
                                    {
                                        if (boxSort.DeviceID.Equals(strDeviceID))
                                        {
                                            int boxNo = boxSort.BoxNo;
                                            if (boxNo.Equals(boxInfo.BOXNo))
                                            {
                                                watchInfoBox.BoxSortInfo = boxSort;
                                                break;
                                            }
                                        }
                                    }                                    
                                    // The popup info carries the work folder and the matched rule
                                    // but no file names.
                                    watchInfoBox.WorkFolderPath = tempPath;
                                    watchInfoBox.WatchType = EnumCheckFolderType.BOX;
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[LogOutput] ErrorPopup処理 WatchType={0}, WorkFolderPath={1}", watchInfoBox.WatchType, watchInfoBox.WorkFolderPath));
                                    noticeControl.SendErrorNotice(watchInfoBox);
                                    break;
                                case (int)FAXBOXUsed.ReceSave:
                                    WatchFilesInfoFaxTSI watchFilesInfoFaxTSI = new WatchFilesInfoFaxTSI();
                                    foreach (FAXTSISortInfo faxSort in InternalDataControlSingleton.GetInstance().SortDataAccess.FAXTSISortSetting.FAXTSISortList)
                                    {
                                        if (faxSort.DeviceID.Equals(strDeviceID) && faxSort.FAXSenderID.Equals(boxInfo.FAXSenderID))
                                        {
                                            watchFilesInfoFaxTSI.FAXTSISortInfo = faxSort;
                                            break;
                                        }
                                    }
                                    watchFilesInfoFaxTSI.WorkFolderPath = tempPath;
                                    watchFilesInfoFaxTSI.WatchType = EnumCheckFolderType.FAX_TSI;
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[LogOutput] ErrorPopup処理 WatchType={0}, WorkFolderPath={1}", watchFilesInfoFaxTSI.WatchType, watchFilesInfoFaxTSI.WorkFolderPath));
                                    noticeControl.SendErrorNotice(watchFilesInfoFaxTSI);
                                    break;
                                case (int)FAXBOXUsed.ReceArchive:
                                    WatchFilesInfoFaxTrans watchFilesInfoFaxTrans = new WatchFilesInfoFaxTrans();
                                    foreach (FAXTransferSortInfo faxSort in InternalDataControlSingleton.GetInstance().SortDataAccess.FAXTransferSortSetting.FAXTransferSortList)
                                    {
                                        // Unlike the sort step, the transfer popup takes the first
                                        // rule for the device without any sender match.
                                        if (faxSort.DeviceID.Equals(strDeviceID))
                                        {
                                            watchFilesInfoFaxTrans.FAXTransSortInfo = faxSort;
                                            break;
                                        }
                                    }
                                    watchFilesInfoFaxTrans.WorkFolderPath = tempPath;
                                    watchFilesInfoFaxTrans.WatchType = EnumCheckFolderType.FAX_TRANSFER;
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[LogOutput] ErrorPopup処理 WatchType={0}, WorkFolderPath={1}", watchFilesInfoFaxTrans.WatchType, watchFilesInfoFaxTrans.WorkFolderPath));
                                    noticeControl.SendErrorNotice(watchFilesInfoFaxTrans);
                                    break;
                            }

                            // File.Delete does not throw when the file no longer exists, so this
                            // step succeeds whether ErrorSend moved or copied the file.
                            File.Delete(errorSrcPath);
                        }
                        catch (Exception ex)
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                        }
                    }
                }

                // Deletes recursively, removing the work folder together with any files still in
                // it.
                if (tempPath != "" && Directory.Exists(tempPath))
                {
                    // 一時フォルダの削除
                    Directory.Delete(tempPath, true);
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format(@"作業フォルダ削除 path={0}", tempPath));
                }
            }
            catch (Exception ex)
            {
                // An exception ends only this pass; BoxReceiveWait goes back to waiting for the
                // next signal.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }
    }
}
