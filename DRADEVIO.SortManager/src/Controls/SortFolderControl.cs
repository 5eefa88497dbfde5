/*
 * Moves sorted files from a work folder to the destination configured for each watch type, which
 * is a local folder, an SMB share or an FTP server. Each outcome is recorded in the sort log and,
 * for box and fax types, in box and fax log tables. SortFolder resolves the SortInfo, the rename
 * rule and the notice recipients from the InternalDataControl singleton, builds the root path and
 * optional per-slot sub-folders, then hands off to LocalSMBSend or FTPSend. Both senders walk
 * RenameFileList, FileList, BaseRenameList and the sub-folder list by the same index and write
 * final names and paths back into the passed WatchFilesInfo. Failed files go through ErrorSend
 * into a dated error folder, leaving the chosen name in a static field that callers read right
 * after. Static lock objects serialize Local and SMB sends, FTP folder creation, FTP uploads and
 * error moves across all instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.LogManager.DataAccess;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.FaxSender;
using DRADEVIO.SortDataModels.Notice;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortDataModels.ReName;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortManager.DataModels;
using DRADEVIO.SortManager.Definition;


namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// 仕分けフォルダクラスコントロール
    /// </summary>
    public class SortFolderControl
    {
        /// <summary>
        /// Monitorクラス：FTPアクセス用オブジェクト1
        /// </summary>
        private static readonly object m_FTPLockObject1 = new object();

        /// <summary>
        /// Monitorクラス：FTPアクセス用オブジェクト2
        /// </summary>
        private static readonly object m_FTPLockObject2 = new object();

        /// <summary>
        /// Monitorクラス：FTPアクセス用オブジェクト3
        /// </summary>
        private static readonly object m_FTPLockObject3 = new object();

        /// <summary>
        /// Monitorクラス：SMBアクセス用オブジェクト
        /// </summary>
        private static readonly object m_SMBLockObject = new object();

        /// <summary>
        /// Monitorクラス：Errorフォルダアクセス用オブジェクト
        /// </summary>
        private static readonly object m_ErrorLockObject = new object();

        /// <summary>
        /// errorフォルダに移動した際のログ出力用の移動時ファイル名
        /// </summary>
        private static string errorFileNameForLog;

        /// <summary>
        /// [RVStencilCS-1197対処、RVStencilCS-1529対処、RVStencilCS-1906対処]仕分け先指定可能最大階層数
        /// </summary>
        private const int m_MaxLayer = 5;

        /// <summary>
        /// Fax Transfer TSIファイル名の分割数
        /// </summary>
        private const int FAXTRANS_ELEMENTCOUNT = 4;

        /// <summary>
        /// [KM_18Q3_SORT-130]FAX送信者ID：デフォルト
        /// </summary>
        private const string FAX_SENDERID_DEFAULT = "FAX_DEFAULT";

        /// <summary>
        /// Linq用Xmlデータフォーマットクラスのためのデータベースクラスインスタンス
        /// </summary>
        private InternalDataControl InternalData = InternalDataControlSingleton.GetInstance();

        /// <summary>
        /// ボックス公開WatchFilesInfo型クラスオブジェクト
        /// </summary>
        private WatchFilesInfoBox infoBox = new WatchFilesInfoBox();

        /// <summary>
        /// FAX受信転送WatchFilesInfo型クラスオブジェクト
        /// </summary>
        private WatchFilesInfoFaxTrans infoFaxTrans = new WatchFilesInfoFaxTrans();

        /// <summary>
        /// FAX受信保存(TSI)WatchFilesInfo型クラスオブジェクト
        /// </summary>
        private WatchFilesInfoFaxTSI infoFaxTSI = new WatchFilesInfoFaxTSI();
        
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SortFolderControl()
        {
        }
        #endregion

        /// <summary>
        /// フォルダ仕分け処理と関連処理を行なう
        /// </summary>
        /// <param name="info"></param>
        /// <returns>[true:仕分け成功]</returns>
        /// <returns>[false:仕分け失敗]</returns>
        public virtual bool SortFolder(ref WatchFilesInfo info)
        {
            // bSend starts true but is set to false before the scan below, so it ends up true only
            // when at least one renamed file name is non-empty; otherwise the method returns false
            // without sorting anything.
            bool bSend = true;
            // Set from the per-type rename check in the first switch. When true, sub-folder names
            // are built for each slot, and the senders receive it as renameEnable, which turns on
            // duplicate-name handling when a file of the same name already sits at the
            // destination. When false, crtFolder stays empty and same-name files at the
            // destination are overwritten or replaced.
            bool bFlg = false;
            string strSortFolder = "";
            // Reused for two jobs: first the scan button name used to look up the UseButton entry,
            // and later, in the failure logging, the accumulator for the ';'-joined recipient
            // string and then the device id used to find the MFP name.
            string strButtonName = "";
            // Holds each scan sub-folder level name while FolderPath is being built; an empty
            // value returned for a level ends the build, so later levels are never asked for.
            string strUploadFileName = "";
            // Starts empty so that the first Path.Combine yields just the first level name; for
            // example "" and "A" give "A", and a second level "B" then gives "A\B".
            string FolderPath = "";
            // The same singleton instance the InternalData field refers to; every setting, MFP
            // list and notice lookup in SortFolder is read through it, so all of them see the same
            // in-memory configuration.
            InternalDataControl DataBase = InternalDataControlSingleton.GetInstance();
            WatchFilesInfoScan infoScan = new WatchFilesInfoScan();
            WatchFilesInfoOther infoOther = new WatchFilesInfoOther();
            SortInfo Sort = new SortInfo();
            // This first read sits before the try block. If it throws, the exception leaves
            // SortFolder directly, with no error-folder move and no log entry, because the catch
            // below does not cover it.
            BackupInfo backup = DataBase.ProfessionalDataAccess.SelectBackupInfo();
            // Assigned only inside the send branch. The catch block cannot rely on it, because it
            // may still be unassigned when the exception happens, so the catch reads the log
            // setting again on its own.
            LogSetting logSetting;
            // Supplies the scan button name, the scan sub-folder level names and the per-type
            // sub-folder lists that become crtFolder.
            RenameControl rename = new RenameControl();
            // Turns one notice folder setting into its popup recipient list and its mail list;
            // those lists are passed to the senders, which use them only to fill the NoticeName
            // log column.
            NoticeControl notice = new NoticeControl();
            // Stays a fresh ReNameList unless the watch type's rename check passes. The senders
            // read its DuplicationSetting and pass it to GetDuplicationName, so it matters only
            // when a same-name file is found at the destination.
            ReNameList renameInfo = new ReNameList();
            // Filled only for Scan. For other types it stays a fresh instance, but its
            // ScanSortDisplay is compared only inside branches that first check for the Scan watch
            // type, so that default never changes a non-scan result.
            ScanSortSetting scanSortSetting = new ScanSortSetting();
            UseButton useButton;
            // Notice setting used by button-mode scans and by every non-scan type. For scans in
            // Directory mode it stays at this default, and the recipients are gathered from
            // nfsList instead.
            NoticeFolderSetting nfs = new NoticeFolderSetting();
            // Collects one notice setting for each NoticeList entry whose folder path matches the
            // destination root, in Directory mode only; several matches are merged afterwards into
            // one popup list and one mail list.
            List<NoticeFolderSetting> nfsList = new List<NoticeFolderSetting>();
            // crtFolder holds one sub-folder name per RenameFileList slot and stays empty when
            // sub-folders are not in use; popupList and mailList are the merged recipients handed
            // to the senders for their log entries.
            List<string> crtFolder = new List<string>(), popupList = new List<string>(), mailList = new List<string>();
            // Each of these starts as an empty instance and is replaced by a cast of info only
            // when WatchType matches its subtype. Inside SortFolder these names refer to the
            // locals, not to the instance fields of the same names.
            WatchFilesInfoBox infoBox = new WatchFilesInfoBox();
            WatchFilesInfoFaxTrans infoFaxTrans = new WatchFilesInfoFaxTrans();
            WatchFilesInfoFaxTSI infoFaxTSI = new WatchFilesInfoFaxTSI();
            // Scan sort entry chosen in Directory mode. Besides giving the SortInfoID for the
            // destination, its NoticeList drives the notice matching that runs after the root path
            // is built.
            ScanSortInfo scanSortInfo = new ScanSortInfo();

            // Path handed to ErrorSend by the catch block. It stays "" only when RenameFileList
            // has no entries, since the scan loop below assigns it on every pass.
            string errorCauseFile = "";
            try
            {
                bSend = false;
                // errorCauseFile is set on each pass, so if an exception occurs later it points at
                // the first non-empty renamed file, or at the last entry when every name is empty.
                // The outer catch moves that file to the error folder.
                foreach (string File in info.RenameFileList)
                {
                    errorCauseFile = Path.Combine(info.WorkFolderPath, File);
                    // An empty entry in RenameFileList marks a slot with no file to send. The send
                    // loops below skip such slots, so index i stays aligned across FileList,
                    // RenameFileList and BaseRenameList.
                    if (File != "")
                    {
                        bSend = true;
                        break;
                    }
                }

                if (bSend)
                {
                    // This first switch only resolves settings: the SortInfo destination, the
                    // rename rules and the notice folder setting for the watch type. Nothing is
                    // copied or uploaded until the protocol switch further down.
                    EnumCheckFolderType type = info.WatchType;
                    // Each case casts info to the subtype matching WatchType and reads that
                    // subtype's sort settings. A type not listed here leaves Sort as a new
                    // SortInfo, and nfs, renameInfo and bFlg at their defaults, so the rest of the
                    // method runs on those defaults.
                    switch (type)
                    {
                        case EnumCheckFolderType.Scan:
                            #region スキャン機型の処理
                            // The cast depends on WatchType matching the runtime type of info. A
                            // mismatch throws InvalidCastException, which the outer catch turns
                            // into an error-folder move.
                            infoScan = (WatchFilesInfoScan)info;
                            // The scan sort setting is kept for the rest of the method: the
                            // protocol switch reads its ScanSortDisplay again to decide whether
                            // CategoryPath is appended, and the notice step reads it to choose how
                            // recipients are gathered.
                            scanSortSetting = DataBase.SortDataAccess.GetScanSortSetting();

                            // The button name is derived from the scan info and selects the
                            // UseButton entry read just below; that entry supplies SortInfoID and
                            // NoticeInfoID in button mode and ReNameIDFile for renaming.
                            strButtonName = rename.GetButtonName(infoScan);

                            useButton = DataBase.PanelControlDataAccess.SelectUseButtonInfo(strButtonName);

                            // In Directory display mode the destination comes from the scan sort
                            // entry bound to the MFP's device, not from the panel button. In that
                            // mode nfs stays at its default, and notices are collected later from
                            // the scan sort info's NoticeList instead.
                            if ((int)EnumScanSortDisplay.Directory == scanSortSetting.ScanSortDisplay)
                            {
                                string deviceId = "";
                                // The MFP is matched by IP address. If no MFP matches, deviceId
                                // stays empty and the lookup below is made with an empty id.
                                foreach (MFPInfo mfp in DataBase.PanelControlDataAccess.GetMFPList())
                                {
                                    // String.Equals here is an ordinal, case-sensitive comparison,
                                    // so the stored MFP IP text must match the scan info's IP text
                                    // character for character. The first matching MFP ends the
                                    // search.
                                    if (mfp.IPAddress.Equals(infoScan.IPAddress))
                                    {
                                        deviceId = mfp.DeviceID;
                                        break;
                                    }
                                }

                                // The device id is turned into a scan sort entry id, which is then
                                // compared with the SortInfoID of each ScanSortList entry, not
                                // with any device field of those entries.
                                string scanSortInfoId = DataBase.SortDataAccess.GetScanSortInfoId(deviceId);

                                // There is no break here, so if several entries share the id, the
                                // last one wins. If none match, scanSortInfo keeps its freshly
                                // constructed default.
                                foreach (ScanSortInfo info1 in scanSortSetting.ScanSortList)
                                {
                                    if (info1.SortInfoID.Equals(scanSortInfoId))
                                    {
                                        scanSortInfo = info1;
                                    }
                                }
                                // When an entry matched, its SortInfoID equals scanSortInfoId, so
                                // the destination is the sort info bound to that device. Otherwise
                                // the lookup is made with the default entry's SortInfoID.
                                Sort = DataBase.SortDataAccess.SelectSortInfo(scanSortInfo.SortInfoID);
                            }
                            else
                            {
                                // In button mode, both the destination and the notice folder
                                // setting come from the button the scan was made with.
                                Sort = DataBase.SortDataAccess.SelectSortInfo(useButton.SortInfoID);
                                // The notice setting comes from the button's NoticeInfoID; it is
                                // turned into popup and mail lists only after the root path is
                                // built.
                                nfs = DataBase.NoticeDataAccess.SelectNoticeFolderInfo(useButton.NoticeInfoID);
                            }

                            // The rename check is called twice with the same argument. The second
                            // result is what sets bFlg, which later turns on sub-folder creation
                            // and duplicate-name handling.
                            if (DataBase.CheckScanRenameFunction(infoScan.IPAddress))
                            {
                                bFlg = DataBase.CheckScanRenameFunction(infoScan.IPAddress);
                                // The scan rename rule is taken from the button's ReNameIDFile
                                // even in Directory mode, where the destination came from the scan
                                // sort entry.
                                renameInfo = DataBase.SortDataAccess.SelectRenameInfo(useButton.ReNameIDFile);
                            }
                            break;
                        #endregion

                        case EnumCheckFolderType.Other:
                            #region FTP機型の処理
                            // Other-type files carry their own sort, rename and notice ids in
                            // OtherFileinfo, so no MFP or button lookup is made for them.
                            infoOther = (WatchFilesInfoOther)info;
                            Sort = DataBase.SortDataAccess.SelectSortInfo(infoOther.OtherFileinfo.SortInfoID);
                            // For the Other type, renaming is enabled per file through
                            // IsReNameIDFile, then gated globally by CheckOtherRenameFunction.
                            if (infoOther.OtherFileinfo.IsReNameIDFile)
                            {
                                bFlg = DataBase.CheckOtherRenameFunction();
                                // The rule is loaded whenever the file is marked for renaming,
                                // even when CheckOtherRenameFunction returned false. In that case
                                // bFlg is false, no sub-folders are built, and the senders still
                                // receive this rule together with renameEnable false, so its
                                // duplicate setting goes unused.
                                renameInfo = DataBase.SortDataAccess.SelectRenameInfo(infoOther.OtherFileinfo.ReNameIDFile);
                            }
                            // The Other type's notice setting comes straight from the file's own
                            // NoticeInfoID, whatever the rename outcome was.
                            nfs = DataBase.NoticeDataAccess.SelectNoticeFolderInfo(infoOther.OtherFileinfo.NoticeInfoID);
                            break;
                        #endregion

                        case EnumCheckFolderType.BoxPublic:
                            #region ボックス公開機型の処理
                            // Box files name their destination, rename rule, notice setting and
                            // device through BoxSortInfo; the same object is read again later for
                            // log rows.
                            infoBox = (WatchFilesInfoBox)info;
                            Sort = DataBase.SortDataAccess.SelectSortInfo(infoBox.BoxSortInfo.SortInfoID);
                            // The rename switch is kept per device: CheckBoxRenameFunction
                            // receives the box's DeviceID, so two boxes on different devices can
                            // differ.
                            if (DataBase.CheckBoxRenameFunction(infoBox.BoxSortInfo.DeviceID))
                            {
                                bFlg = DataBase.CheckBoxRenameFunction(infoBox.BoxSortInfo.DeviceID);
                                renameInfo = DataBase.SortDataAccess.SelectRenameInfo(infoBox.BoxSortInfo.ReNameIDFile);
                            }
                            nfs = DataBase.NoticeDataAccess.SelectNoticeFolderInfo(infoBox.BoxSortInfo.NoticeInfoID);
                            break;
                        #endregion

                        case EnumCheckFolderType.FaxTrans:
                            #region FAX受信転送機型の処理
                            // A FaxTrans entry may carry an empty SortInfoID; the branch below
                            // then finds the destination through the sort entry bound to the
                            // default fax sender on the same device.
                            infoFaxTrans = (WatchFilesInfoFaxTrans)info;


                            // [KM_18Q3_SORT-130]FAX自動転送のSORTINFOを登録しているかどうか
                            if (infoFaxTrans.FAXTransSortInfo.SortInfoID != "")
                            {
                                // SORTINFOを登録している場合
                                Sort = DataBase.SortDataAccess.SelectSortInfo(infoFaxTrans.FAXTransSortInfo.SortInfoID);
                            }
                            else
                            {
                                // SORTINFO未登録の場合
                                FAXSenderInfo faxSenderInfoDefault = new FAXSenderInfo();
                                // [KM_18Q3_SORT-130]デフォルトのFAX送信者情報を取得
                                foreach (FAXSenderInfo faxSenderInfo in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.GetFAXSenderInfoList())
                                {
                                    // The default sender is found by FAXSenderID here. The fax log
                                    // code further down compares FAXID against the same constant
                                    // instead.
                                    if (faxSenderInfo.FAXSenderID.Equals(FAX_SENDERID_DEFAULT))
                                    {
                                        faxSenderInfoDefault = faxSenderInfo;
                                        break;
                                    }
                                }

                                // [KM_18Q3_SORT-130]デフォルトバインド済みのSORTINFOを取得
                                foreach (FAXTransferSortInfo faxSortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.FAXTransferSortSetting.FAXTransferSortList)
                                {
                                    // If no default sender exists, faxSenderInfoDefault keeps its
                                    // constructed FAXSenderID, and only a sort entry with that
                                    // same sender id on this device can match. If nothing matches,
                                    // Sort stays a new SortInfo and the protocol switch falls
                                    // through to default.
                                    if (faxSortInfo.DeviceID == infoFaxTrans.FAXTransSortInfo.DeviceID &&
                                        faxSenderInfoDefault.FAXSenderID == faxSortInfo.FAXSenderID)
                                    {
                                        // The first sort entry that matches both the device and
                                        // the default sender's id wins; its SortInfoID is then
                                        // looked up like any other sort info.
                                        Sort = DataBase.SortDataAccess.SelectSortInfo(faxSortInfo.SortInfoID);
                                        break;
                                    }
                                }
                            }

                            // The fax transfer rename switch is kept per device, keyed by the
                            // device id stored with the transfer sort info.
                            if (DataBase.CheckFaxTransRenameFunction(infoFaxTrans.FAXTransSortInfo.DeviceID))
                            {
                                bFlg = DataBase.CheckFaxTransRenameFunction(infoFaxTrans.FAXTransSortInfo.DeviceID);
                                renameInfo = DataBase.SortDataAccess.SelectRenameInfo(infoFaxTrans.FAXTransSortInfo.ReNameIDFile);
                            }
                            nfs = DataBase.NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTrans.FAXTransSortInfo.NoticeInfoID);
                            break;
                        #endregion

                        case EnumCheckFolderType.FaxTSI:
                            #region FAX受信保存（TSI）機型の処理
                            // FaxTSI reads every setting from FAXTSISortInfo, and its rename rule
                            // is looked up through that object's ReNameFileID property.
                            infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                            Sort = DataBase.SortDataAccess.SelectSortInfo(infoFaxTSI.FAXTSISortInfo.SortInfoID);
                            if (DataBase.CheckFaxTSIRenameFunction(infoFaxTSI.FAXTSISortInfo.DeviceID))
                            {
                                bFlg = DataBase.CheckFaxTSIRenameFunction(infoFaxTSI.FAXTSISortInfo.DeviceID);
                                renameInfo = DataBase.SortDataAccess.SelectRenameInfo(infoFaxTSI.FAXTSISortInfo.ReNameFileID);
                            }
                            nfs = DataBase.NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTSI.FAXTSISortInfo.NoticeInfoID);
                            break;
                        #endregion

                        default:
                            break;
                    }

                    // Builds the root destination string from the resolved SortInfo. Nothing
                    // remote is contacted here; only the Local root is created on disk when it is
                    // missing.
                    switch (Sort.ProtocolType)
                    {
                        case (int)EnumProtocolType.Local:
                            {
                                #region LOCALの処理
                                // Local
                                strSortFolder = Sort.LocalPath;
                                // 入力チェック
                                if (strSortFolder.Substring(strSortFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                                {
                                    // Makes sure exactly one trailing separator is present; for
                                    // example C:\Sort becomes C:\Sort\ and C:\Sort\ is left as is.
                                    // An empty LocalPath makes the Substring call above throw,
                                    // which the outer catch handles as a failed sort.
                                    strSortFolder = strSortFolder + Path.DirectorySeparatorChar;
                                }

                                // The Local root is created up front. SMB and FTP roots are not
                                // created here, only the sub-folders under them, later on.
                                if (!Directory.Exists(strSortFolder))
                                {
                                    // CreateDirectory also creates any missing parent folders, so
                                    // a multi-level LocalPath that does not exist yet is made in
                                    // one call.
                                    Directory.CreateDirectory(strSortFolder);
                                }

                                if (info.WatchType == EnumCheckFolderType.Scan)
                                {
                                    infoScan = (WatchFilesInfoScan)info;
                                    if ((int)EnumScanSortDisplay.Directory == scanSortSetting.ScanSortDisplay)
                                    {
                                        // In Directory mode a scan's CategoryPath is appended
                                        // under the root. The trailing backslash is checked again
                                        // because the category may or may not end with one.
                                        strSortFolder = Path.Combine(strSortFolder, infoScan.CategoryPath.Replace('\\', Path.DirectorySeparatorChar));
                                        // 入力チェック
                                        if (strSortFolder.Substring(strSortFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                                        {
                                            strSortFolder = strSortFolder + Path.DirectorySeparatorChar;
                                        }
                                    }
                                }

                                break;
                            }
                        #endregion

                        // SMB builds a UNC root from host and share path. For example host srv and
                        // FilePath share\docs give \\srv\share\docs, which becomes
                        // \\srv\share\docs\ after the trailing-separator step below.
                        case (int)EnumProtocolType.Smb:
                            {
                                #region SMBの処理
                                // SMB
                                strSortFolder = @"\\" + Sort.SMBInfo.HostName + "\\" + Sort.SMBInfo.FilePath;
                                if (info.WatchType == EnumCheckFolderType.Scan)
                                {
                                    infoScan = (WatchFilesInfoScan)info;
                                    if (Convert.ToInt32(EnumScanSortDisplay.Directory) == scanSortSetting.ScanSortDisplay)
                                    {
                                        // Unlike the Local case, CategoryPath is appended without
                                        // separator replacement, and Path.Combine returns
                                        // CategoryPath alone if it is itself a rooted path,
                                        // dropping the host part.
                                        strSortFolder = Path.Combine(strSortFolder, infoScan.CategoryPath);
                                    }
                                }                               
                                    // 入力チェック
                                    if (strSortFolder.Substring(strSortFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                                    {
                                        strSortFolder = strSortFolder + Path.DirectorySeparatorChar;
                                    }
                                break;
                            }
                        #endregion

                        case (int)EnumProtocolType.Ftp:
                            {
                                #region FTPの処理
                                // FTP
                                strSortFolder = "ftp://" + Sort.FTPInfo.HostName + ":" + Sort.FTPInfo.PortNo.ToString() + "/" + Sort.FTPInfo.FilePath;
                                // 入力チェック
                                if (Sort.FTPInfo.FilePath != "")
                                {
                                    strSortFolder += "/";
                                }
                                if (info.WatchType == EnumCheckFolderType.Scan)
                                {
                                    infoScan = (WatchFilesInfoScan)info;
                                    if (Convert.ToInt32(EnumScanSortDisplay.Directory) == scanSortSetting.ScanSortDisplay)
                                    {
                                        strSortFolder = Path.Combine(strSortFolder, infoScan.CategoryPath);
                                        // 入力チェック
                                        strSortFolder += "/";
                                    }
                                }
                                break;
                            }
                        #endregion

                        default:
                            break;
                    }

                    // The log and backup settings are read again right before sending, so the
                    // values passed on are the ones current at send time.
                    logSetting = DataBase.ProfessionalDataAccess.SelectLogSetting();

                    backup = DataBase.ProfessionalDataAccess.SelectBackupInfo();

                    // Recipients are gathered in one of three ways: Directory-mode scans match
                    // notice folders against the root path, button-mode scans use nfs from the
                    // button, and every other watch type uses nfs from its own sort info.
                    if (info.WatchType == EnumCheckFolderType.Scan)
                    {
                        // 通知操作確認
                        if ((int)EnumScanSortDisplay.Directory == scanSortSetting.ScanSortDisplay)
                        {
                            // Every NoticeList entry of the chosen scan sort entry is tested
                            // against the root path, and each entry that matches adds its notice
                            // setting to nfsList.
                            foreach (NoticeInfo noticeInfo in scanSortInfo.NoticeList)
                            {
                                if (Sort.ProtocolType == (int)EnumProtocolType.Ftp)
                                {
                                    String tempSortFolder = strSortFolder.Replace("\\", "/").ToLower();
                                    String tempFilePath = noticeInfo.FolderPath.Replace("\\", "/").ToLower();
                                    // This is a substring test, so a notice folder "A" also
                                    // matches a destination inside "AB". Every matching notice
                                    // adds its setting.
                                    if (tempSortFolder.Contains(tempFilePath))
                                    {
                                        nfsList.Add(DataBase.NoticeDataAccess.SelectNoticeFolderInfo(noticeInfo.NoticeInfoID));
                                    }
                                }
                                else
                                {
                                    // Local and SMB roots are compared as stored, with an ordinal,
                                    // case-sensitive Contains, so a notice folder C:\Sort does not
                                    // match a root c:\sort\.
                                    if (strSortFolder.Contains(noticeInfo.FolderPath))
                                    {
                                        nfsList.Add(DataBase.NoticeDataAccess.SelectNoticeFolderInfo(noticeInfo.NoticeInfoID));
                                    }
                                }
                            }

                            // nfsList is created at declaration and never set to null, so this
                            // test always passes.
                            if (nfsList != null)
                            {
                                foreach (NoticeFolderSetting noticeFolderSetting in nfsList)
                                {
                                    // Popup and mail recipients from several notice settings are
                                    // merged without duplicates, keeping first-seen order.
                                    foreach (string popup in notice.GetPopupList(noticeFolderSetting))
                                    {
                                        // List.Contains compares strings ordinally, so two entries
                                        // that differ only in case are both kept.
                                        if (!popupList.Contains(popup))
                                        {
                                            popupList.Add(popup);
                                        }
                                    }
                                    foreach (string mail in notice.GetMailList(noticeFolderSetting))
                                    {
                                        if (!mailList.Contains(mail))
                                        {
                                            mailList.Add(mail);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Outside Directory mode, the lists come straight from the single
                            // notice setting resolved in the first switch.
                            popupList = notice.GetPopupList(nfs);
                            mailList = notice.GetMailList(nfs);
                        }
                    }
                    else
                    {
                        // Non-scan types take the recipients of the single notice setting resolved
                        // in the first switch; a default nfs gives whatever lists GetPopupList and
                        // GetMailList return for it.
                        popupList = notice.GetPopupList(nfs);
                        mailList = notice.GetMailList(nfs);
                    }

                    // Sub-folder names are built only when renaming is enabled. With bFlg false,
                    // crtFolder stays empty, and the send methods place files directly in the
                    // root.
                    if (bFlg)
                    {
                        // type is read again from info to pick how the sub-folder names are
                        // produced for this watch type.
                        type = info.WatchType;
                        switch (type)
                        {
                            case EnumCheckFolderType.Scan:
                                {
                                    // At most m_MaxLayer (5) folder levels are joined. The first
                                    // empty name ends the chain; for example "A", "B", "" gives
                                    // "A\B".
                                    for (int i = 0; i < m_MaxLayer; i++)
                                    {
                                        // GetScanFolderName returns the name for level i of the
                                        // scan's folder hierarchy; levels run from 0 up to
                                        // m_MaxLayer minus one.
                                        strUploadFileName = rename.GetScanFolderName(infoScan, i);
                                        if (strUploadFileName == "")
                                        {
                                            break;
                                        }
                                        // Path.Combine joins the levels with '\', which the
                                        // senders rely on: LocalSMBSend combines the whole string
                                        // under the root, while FTPSend splits it at each
                                        // backslash and checks the levels one by one.
                                        FolderPath = Path.Combine(FolderPath, strUploadFileName);
                                    }

                                    // If the first level name is empty, FolderPath stays empty and
                                    // crtFolder stays empty, so scan files go straight into the
                                    // root even though bFlg is true.
                                    if (FolderPath != "")
                                    {
                                        // The same folder path is added once per RenameFileList
                                        // slot, empty slots included, so crtFolder[i] lines up
                                        // with RenameFileList[i] in the send methods.
                                        for (int i = 0; i < infoScan.RenameFileList.Count; i++)
                                        {
                                            errorCauseFile = Path.Combine(info.WorkFolderPath, infoScan.RenameFileList[i]);
                                            crtFolder.Add(FolderPath);
                                        }
                                    }
                                    break;
                                }
                            case EnumCheckFolderType.Other:
                                {
                                    // The senders index this list by slot whenever it is
                                    // non-empty, so it needs an entry for every RenameFileList
                                    // slot; an empty entry places that slot's file in the root.
                                    crtFolder = rename.GetOtherFolderName(infoOther);
                                    break;
                                }
                            case EnumCheckFolderType.BoxPublic:
                                {
                                    // Same per-slot contract as for the Other type: one entry per
                                    // slot, or an empty list when no sub-folders are wanted.
                                    crtFolder = rename.GetBoxFoldername(infoBox);
                                    break;
                                }
                            case EnumCheckFolderType.FaxTrans:
                                {
                                    // The fax transfer list follows the same per-slot rule; the
                                    // FTP sender treats an empty entry as no sub-folder for that
                                    // file.
                                    crtFolder = rename.GetFaxTransFolderName(infoFaxTrans);
                                    break;
                                }
                            case EnumCheckFolderType.FaxTSI:
                                {
                                    // The TSI list follows the same per-slot rule as the other
                                    // non-scan types.
                                    crtFolder = rename.GetFaxTSIFolderName(infoFaxTSI);
                                    break;
                                }
                            default:
                                {
                                    break;
                                }                                
                        }
                    }

                    // Hands off to the sender chosen by protocol, and bSend takes the sender's
                    // result. A sender returns true unless something failed outside its per-file
                    // handling, so single-file failures still give true here.
                    switch (Sort.ProtocolType)
                    {
                        case (int)EnumProtocolType.Local:
                            {
                                // Local,SMB
                                bSend = LocalSMBSend(ref info, crtFolder, strSortFolder, renameInfo, (int)EnumProtocolType.Local, bFlg, "", "", logSetting, backup, popupList, mailList);
                                break;
                            }
                        case (int)EnumProtocolType.Smb:
                            {
                                // Local,SMB
                                bSend = LocalSMBSend(ref info, crtFolder, strSortFolder, renameInfo, (int)EnumProtocolType.Smb, bFlg, Sort.SMBInfo.UserName,
                                    Sort.SMBInfo.Password, logSetting, backup, popupList, mailList);
                                break;
                            }
                        case (int)EnumProtocolType.Ftp:
                            {
                                // FTP
                                bSend = FTPSend(ref info, crtFolder, strSortFolder, bFlg, renameInfo, Sort.FTPInfo, logSetting, backup, popupList, mailList);
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }

                    // A false result sends every remaining work file that still exists to the
                    // error folder. Files already copied and deleted by the sender are skipped by
                    // the File.Exists check.
                    if (!bSend)
                    {
                        // ファイルを対象Errorフォルダに移動
                        for (int i = 0; i < info.RenameFileList.Count; i++)
                        {
                            if (info.RenameFileList[i] != "")
                            {
                                // スキャンファイルのフルパスを生成
                                errorCauseFile = Path.Combine(info.WorkFolderPath, info.RenameFileList[i]);
                                if (File.Exists(errorCauseFile))
                                {
                                    // ErrorSend sets the static errorFileNameForLog, which is read
                                    // just below for AfterFileName. The two calls have to stay in
                                    // this order.
                                    ErrorSend(backup.ErrorPath, errorCauseFile, info.WatchType);
                                    // Each file moved to the error folder gets its own sort log
                                    // entry, built only when logging is switched on in the log
                                    // setting.
                                    if (logSetting.IsLogFunction)
                                    {
                                        LogData logData = new LogData();
                                        bool notFlag = false;
                                        // The timestamp text is DateTime.Now formatted with the
                                        // current culture's default pattern, so its form depends
                                        // on the machine's regional settings.
                                        logData.LogDateTime = DateTime.Now.ToString();
                                        logData.Type = Convert.ToInt32(info.WatchType);
                                        // CheckFolder and the notice switch are chosen per watch
                                        // type; the BoxPublic and FaxTSI branches set only the
                                        // notice switch and leave CheckFolder unset.
                                        if (info.WatchType == EnumCheckFolderType.Other)
                                        {
                                            infoOther = (WatchFilesInfoOther)info;
                                            logData.CheckFolder = infoOther.OtherFileinfo.CheckFolder;
                                            notFlag = DataBase.CheckOtherNoticeFunction();
                                        }
                                        else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                        {
                                            infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                            foreach (MFPInfo mfp in DataBase.PanelControlDataAccess.GetMFPList())
                                            {
                                                if (mfp.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                                {
                                                    logData.CheckFolder = mfp.FAXTransferSetting.CheckFolder;
                                                    break;
                                                }
                                            }
                                            notFlag = DataBase.CheckFaxTransNoticeFunction(infoFaxTrans.FAXTransSortInfo.DeviceID);
                                        }
                                        else if (info.WatchType == EnumCheckFolderType.Scan)
                                        {
                                            // Scan logs always report the first configured scan
                                            // watch folder (index 0) as the check folder.
                                            logData.CheckFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);
                                            // infoScan was cast in the first switch for Scan, so
                                            // its IP address is available here without another
                                            // cast.
                                            notFlag = DataBase.CheckScanNoticeFunction(infoScan.IPAddress);
                                        }
                                        else if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                        {
                                            infoBox = (WatchFilesInfoBox)info;
                                            notFlag = DataBase.CheckBoxNoticeFunction(infoBox.BoxSortInfo.DeviceID);
                                        }
                                        else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                        {
                                            infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                            notFlag = DataBase.CheckFaxTSINoticeFunction(infoFaxTSI.FAXTSISortInfo.DeviceID);
                                        }
                                        // On this path the log records the destination root,
                                        // because the file never reached a destination file name.
                                        logData.SortFolder = strSortFolder;

                                        // FileList[i] is the name before renaming and must have at
                                        // least as many entries as RenameFileList.
                                        logData.PreFileName = info.FileList[i];
                                        // AfterFileName is the error-folder file name returned by
                                        // the preceding move, followed by a fixed suffix from
                                        // ConstDefinitions.
                                        logData.AfterFileName = errorFileNameForLog + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                                        if (notFlag)
                                        {
                                            // strButtonName is reused here as the accumulator for
                                            // the ';'-joined recipient string; it starts empty so
                                            // the first name is written without a leading
                                            // separator.
                                            strButtonName = "";
                                            List<string> strPopTempList = new List<string>();
                                            List<string> strMailTempList = new List<string>();

                                            // NoticeName is the popup names followed by the mail
                                            // addresses, joined with ";" and without repeats
                                            // within each list, for example "P1;P2;m1".
                                            if (popupList != null)
                                            {
                                                foreach (string strPop in popupList)
                                                {
                                                    // 重複チェック
                                                    if (!strPopTempList.Contains(strPop))
                                                    {
                                                        if (strButtonName == "")
                                                        {
                                                            strButtonName = strPop;
                                                        }
                                                        else
                                                        {
                                                            strButtonName += ";" + strPop;
                                                        }
                                                        strPopTempList.Add(strPop);
                                                    }
                                                }
                                            }
                                            if (mailList != null)
                                            {
                                                foreach (string strMail in mailList)
                                                {
                                                    // 重複チェック
                                                    if (!strMailTempList.Contains(strMail))
                                                    {
                                                        if (strButtonName == "")
                                                        {
                                                            strButtonName = strMail;
                                                        }
                                                        else
                                                        {
                                                            strButtonName += ";" + strMail;
                                                        }
                                                    }
                                                    // Each mail address is recorded after the check as
                                                    // well, so an address that appears twice in mailList
                                                    // is still written only once.
                                                    strMailTempList.Add(strMail);
                                                }
                                            }
                                            logData.NoticeName = strButtonName;
                                        }
                                        else
                                        {
                                            // When the type's notice switch is off, NoticeName is
                                            // empty even if popupList and mailList hold entries.
                                            logData.NoticeName = "";
                                        }

                                        // Other-type files have no MFP, so MFPName is left empty.
                                        // Non-scan types find their MFP by device id; scans find
                                        // it by IP address.
                                        if (info.WatchType == EnumCheckFolderType.Other)
                                        {
                                            logData.MFPName = "";
                                        }
                                        else if (info.WatchType != EnumCheckFolderType.Scan)
                                        {
                                            // strButtonName now carries the device id of the box
                                            // or fax entry, which is matched against each MFP's
                                            // DeviceID below.
                                            strButtonName = "";
                                            switch (info.WatchType)
                                            {
                                                case EnumCheckFolderType.BoxPublic:
                                                    strButtonName = ((WatchFilesInfoBox)info).BoxSortInfo.DeviceID;
                                                    break;

                                                case EnumCheckFolderType.FaxTSI:
                                                    strButtonName = ((WatchFilesInfoFaxTSI)info).FAXTSISortInfo.DeviceID;
                                                    break;

                                                case EnumCheckFolderType.FaxTrans:
                                                    strButtonName = ((WatchFilesInfoFaxTrans)info).FAXTransSortInfo.DeviceID;
                                                    break;

                                                default:
                                                    break;
                                            }
                                            foreach (MFPInfo mfpInfo in DataBase.PanelControlDataAccess.GetMFPList())
                                            {
                                                if (mfpInfo.DeviceID.Equals(strButtonName))
                                                {
                                                    // MFPName is written as the MFP name followed by its
                                                    // IP in parentheses; if no MFP has the device id,
                                                    // MFPName is left unset.
                                                    logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            infoScan = (WatchFilesInfoScan)info;
                                            foreach (MFPInfo mfpInfo in DataBase.PanelControlDataAccess.GetMFPList())
                                            {
                                                // There is no break here, so if several MFPs share
                                                // the IP, the last match is the one used.
                                                if (mfpInfo.IPAddress.Equals(infoScan.IPAddress))
                                                {
                                                    logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                                }
                                            }
                                        }

                                        // The sort log records Miss, while the box log row below
                                        // records "Success" in its Result column.
                                        logData.Result = (int)LogResult.Miss;
                                        // A new SortLogControl writes the entry using the log
                                        // setting read before the send, so the output follows that
                                        // setting.
                                        SortLogControl logControl = new SortLogControl();
                                        logControl.LogOutput(logSetting, logData);


                                        // A fresh data set is built per file, so each box log row
                                        // is written through BoxLogOutput on its own.
                                        BoxLogDataSet dataSet = new BoxLogDataSet();
                                        BoxLogDataSet.BoxLogRow newRow = dataSet.BoxLog.NewBoxLogRow();
                                        // Cleared only in the FaxTrans branch when the MFP's
                                        // transfer type is None; the other box types always write
                                        // their row.
                                        Boolean boxLogOut = true;
                                        // Box log rows are written only for BoxPublic, FaxTSI and
                                        // FaxTrans. Scan and Other get only the sort log entry.
                                        if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                        {
                                            infoBox = (WatchFilesInfoBox)info;
                                            newRow.BoxNo = infoBox.BoxSortInfo.BoxNo;
                                            foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                            {
                                                if (mfpInfo.DeviceID.Equals(infoBox.BoxSortInfo.DeviceID))
                                                {
                                                    newRow.MfpIPAddress = mfpInfo.IPAddress;
                                                    break;
                                                }
                                            }
                                            // The sort entry is found by scanning
                                            // SortSetting.SortList for the box's SortInfoID rather
                                            // than reusing Sort; if none matches, the protocol,
                                            // host and credential columns keep their row defaults.
                                            foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                            {
                                                if (sortInfo.ID == infoBox.BoxSortInfo.SortInfoID)
                                                {
                                                    newRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                                    if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                                    {
                                                        newRow.HostName = sortInfo.SMBInfo.HostName;
                                                        newRow.User = sortInfo.SMBInfo.UserName;
                                                        newRow.Password = sortInfo.SMBInfo.Password;
                                                    }
                                                    else if (sortInfo.ProtocolType == (int)EnumProtocolType.Ftp)
                                                    {
                                                        newRow.HostName = sortInfo.FTPInfo.HostName;
                                                        newRow.User = sortInfo.FTPInfo.UserName;
                                                        newRow.Password = sortInfo.FTPInfo.Password;
                                                        newRow.Port = sortInfo.FTPInfo.PortNo;
                                                        // The passive flag is stored as 1 for passive mode
                                                        // and 0 otherwise.
                                                        if (sortInfo.FTPInfo.IsPassive)
                                                        {
                                                            newRow.FtpPassive = 1;
                                                        }
                                                        else
                                                        {
                                                            newRow.FtpPassive = 0;
                                                        }
                                                    }
                                                    break;
                                                }
                                            }
                                            // FileName is the name before renaming, taken from
                                            // FileList at the same slot index.
                                            newRow.FileName = info.FileList[i];
                                            newRow.Result = "Success";
                                            // The file is opened again from the work folder after
                                            // ErrorSend. FileInfo.Length throws
                                            // FileNotFoundException if the file is no longer
                                            // there, and that reaches the outer catch.
                                            FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.RenameFileList[i]));
                                            // CreationTime and Length are read from the work
                                            // folder under the renamed name, after the move to the
                                            // error folder has been attempted.
                                            newRow.FileDate = file.CreationTime;
                                            newRow.FileSize = file.Length;
                                            newRow.RegistDate = DateTime.Now;
                                            dataSet.BoxLog.AddBoxLogRow(newRow);
                                            // BoxLogOutput receives the one-row data set built for
                                            // this file.
                                            InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                        }
                                        else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                        {
                                            infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                            foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                            {
                                                if (mfpInfo.DeviceID.Equals(infoFaxTSI.FAXTSISortInfo.DeviceID))
                                                {
                                                    newRow.MfpIPAddress = mfpInfo.IPAddress;

                                                    // The box number is taken from the first box on the
                                                    // device bound to the file's fax sender id, whatever
                                                    // that box's BOXUsed value is.
                                                    foreach (BOXInfo box in mfpInfo.BOXList)
                                                    {
                                                        if (box.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                                                        {
                                                            newRow.BoxNo = box.BOXNo;
                                                            break;
                                                        }
                                                    }
                                                    break;
                                                }
                                            }
                                            foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                            {
                                                if (sortInfo.ID == infoFaxTSI.FAXTSISortInfo.SortInfoID)
                                                {
                                                    newRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                                    if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                                    {
                                                        newRow.HostName = sortInfo.SMBInfo.HostName;
                                                        newRow.User = sortInfo.SMBInfo.UserName;
                                                        newRow.Password = sortInfo.SMBInfo.Password;
                                                    }
                                                    else if (sortInfo.ProtocolType == (int)EnumProtocolType.Ftp)
                                                    {
                                                        newRow.HostName = sortInfo.FTPInfo.HostName;
                                                        newRow.User = sortInfo.FTPInfo.UserName;
                                                        newRow.Password = sortInfo.FTPInfo.Password;
                                                        newRow.Port = sortInfo.FTPInfo.PortNo;
                                                        if (sortInfo.FTPInfo.IsPassive)
                                                        {
                                                            newRow.FtpPassive = 1;
                                                        }
                                                        else
                                                        {
                                                            newRow.FtpPassive = 0;
                                                        }
                                                    }
                                                    break;
                                                }
                                            }
                                            newRow.FileName = info.FileList[i];
                                            newRow.Result = "Success";
                                            FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.RenameFileList[i]));
                                            newRow.FileDate = file.CreationTime;
                                            newRow.FileSize = file.Length;

                                            dataSet.BoxLog.AddBoxLogRow(newRow);
                                            InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                        }
                                        else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                        {
                                            infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                            foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                            {
                                                if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                                {
                                                    // FaxTrans with transfer type None writes no box log
                                                    // row. boxLogOut carries that decision out of the
                                                    // MFP loop.
                                                    if (mfpInfo.FAXTransferSetting.FAXTransferType == (int)FAXTransferType.None)
                                                    {
                                                        // 自動転送がなしの場合、BOX Logに出力しない。
                                                        boxLogOut = false;
                                                        break;
                                                    }

                                                    // idx counts the leading parts beyond the four that
                                                    // a transfer file name is expected to end with.
                                                    // Example: "x_y_s_r_t" splits into 5 parts, so idx =
                                                    // 1. A negative idx means the name is not in that
                                                    // form, and box number 0 is used.
                                                    string[] FAXAuto = info.FileList[i].Split(new string[] { "_" }, StringSplitOptions.None);
                                                    int idx = FAXAuto.Length - FAXTRANS_ELEMENTCOUNT;

                                                    if (idx >= 0)
                                                    {
                                                        foreach (BOXInfo box in mfpInfo.BOXList)
                                                        {
                                                            // The box number used is that of the first
                                                            // ReceArchive box on the MFP. If there is none,
                                                            // BoxNo keeps its row default.
                                                            if (box.BOXUsed == (byte)FAXBOXUsed.ReceArchive)
                                                            {
                                                                newRow.BoxNo = box.BOXNo;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A name with fewer than four '_'-separated parts
                                                        // gets box number 0 instead of the ReceArchive box.
                                                        newRow.BoxNo = 0;
                                                    }
                                                    newRow.MfpIPAddress = mfpInfo.IPAddress;
                                                    break;
                                                }
                                            }
                                            // The row is skipped only when the MFP was found with
                                            // transfer type None. If no MFP matches the device id,
                                            // boxLogOut stays true and the row is written with
                                            // BoxNo and MfpIPAddress at their defaults.
                                            if (boxLogOut)
                                            {
                                                newRow.FileName = info.FileList[i];
                                                newRow.Result = "Success";
                                                FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.RenameFileList[i]));
                                                newRow.FileDate = file.CreationTime;
                                                newRow.FileSize = file.Length;
                                                foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                                {
                                                    if (sortInfo.ID == infoFaxTrans.FAXTransSortInfo.SortInfoID)
                                                    {
                                                        newRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                                        if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                                        {
                                                            newRow.HostName = sortInfo.SMBInfo.HostName;
                                                            newRow.User = sortInfo.SMBInfo.UserName;
                                                            newRow.Password = sortInfo.SMBInfo.Password;
                                                        }
                                                        else if (sortInfo.ProtocolType == (int)EnumProtocolType.Ftp)
                                                        {
                                                            newRow.HostName = sortInfo.FTPInfo.HostName;
                                                            newRow.User = sortInfo.FTPInfo.UserName;
                                                            newRow.Password = sortInfo.FTPInfo.Password;
                                                            newRow.Port = sortInfo.FTPInfo.PortNo;
                                                            if (sortInfo.FTPInfo.IsPassive)
                                                            {
                                                                newRow.FtpPassive = 1;
                                                            }
                                                            else
                                                            {
                                                                newRow.FtpPassive = 0;
                                                            }
                                                        }
                                                        break;
                                                    }
                                                }
                                                newRow.RegistDate = DateTime.Now;

                                                dataSet.BoxLog.AddBoxLogRow(newRow);
                                                InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any unhandled error in the flow ends here. The file in errorCauseFile is moved
                // to the error folder, one Error entry is logged using FileList[0], and false is
                // returned.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
                // backup is loaded at declaration, so ErrorPath is usable here even if the failure
                // happened before the second SelectBackupInfo call.
                ErrorSend(backup.ErrorPath, errorCauseFile, info.WatchType);
                // The log setting is read inside the catch; if this read throws, the exception
                // leaves SortFolder, after the error-folder move has already run.
                LogSetting log = InternalDataControlSingleton.GetInstance().ProfessionalDataAccess.SelectLogSetting();
                if (log.IsLogFunction)
                {
                    LogData logData = new LogData();
                    logData.LogDateTime = DateTime.Now.ToString();
                    logData.Type = Convert.ToInt32(info.WatchType);
                    // On this path CheckFolder is the work folder, not the per-type watch folder
                    // used by the other log entries.
                    logData.CheckFolder = info.WorkFolderPath;
                    // GetErrorFolder builds a display path ending in "temp". It is shaped
                    // differently from the folder that ErrorSend actually creates.
                    logData.SortFolder = GetErrorFolder(backup.ErrorPath, info.WatchType);
                    // If FileList is empty, this index throws inside the catch, and that exception
                    // leaves SortFolder without the log entry.
                    logData.PreFileName = info.FileList[0];
                    logData.AfterFileName = errorFileNameForLog + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                    logData.NoticeName = "";
                    // Result Error marks a failure of the whole sort step, while per-file send
                    // failures are logged with Miss.
                    logData.Result = (int)LogResult.Error;
                    // infoScan is still the default instance for non-scan types. GetMFPName
                    // re-casts info itself, so only the type argument matters.
                    logData.MFPName = GetMFPName(infoScan, info, info.WatchType);
                    SortLogControl logControl = new SortLogControl();
                    logControl.LogOutput(log, logData);
                }
                // Any exception caught here makes SortFolder report failure to its caller.
                bSend = false;
            }

            // The sender's result, or false when no slot held a file or when the catch block ran.
            return bSend;
        }

        /// <summary>
        /// WatchTypeがSMB、LOCALである場合に指定されたフォルダ上へ
        /// イメージファイルを格納するメソッド
        /// </summary>
        /// <param name="info"></param>
        /// <param name="crtFolder">フォルダ作成文字列(階層指定分)</param>
        /// <param name="rootFolder">フォルダ名</param>
        /// <param name="renameEnable">リネーム機能が使われているとき：true、使われていないとき：false</param>
        /// <param name="userName">ユーザー名</param>
        /// <param name="pass">パスワード</param>
        /// <param name="renameList"></param>
        /// <param name="protocolType"></param>
        /// <param name="logSetting"></param>
        /// <param name="backupInfo"></param>
        /// <param name="sentPopupList"></param>
        /// <param name="sentMailList"></param>
        /// <returns>true：成功、false：失敗、スキャンファイル削除はこのメソッド側で行う。</returns>
        public bool LocalSMBSend(ref WatchFilesInfo info, List<string> crtFolder, string rootFolder,
            ReNameList renameList, int protocolType, bool renameEnable, string userName, string pass, LogSetting logSetting, BackupInfo backupInfo, List<string> sentPopupList, List<string> sentMailList)
        {
            // Files are handled one by one, and a failure on one file is caught per file, so the
            // loop continues. bSend becomes false only if something outside the per-file try
            // throws, such as the SMB connect or disconnect, or a failed folder creation.
            bool bSend = true;
            // Holds the duplicate-free name from GetDuplicationName. It carries over between
            // files, so a file that needs no duplicate check sees the previous file's value; only
            // a null value changes that file's outcome.
            string strUploadFileName = "";
            // Reset to rootFolder at the start of every slot, so sub-folder names never pile up
            // from one file to the next.
            string destFolder = "";
            // Despite its name this is the destination file path: the destination folder plus the
            // final file name.
            string sourceFile = "";
            // The client is used only for SMB; for a Local send it is created but never connected
            // or disconnected.
            SMBClient smbClient = new SMBClient();
            try
            {
                // The lock object is static, so every Local or SMB send in the process runs one at
                // a time, across all SortFolderControl instances. The connect, all copies and the
                // disconnect happen inside the lock.
                lock (m_SMBLockObject)
                {
                    string basePath;
                    string sendPath;
                    string strButtonName;
                    List<string> fileList;
                    long fileSize;
                    DateTime receivedTime;
                    if (protocolType == Convert.ToInt32(EnumProtocolType.Smb))
                    {
                        // The connection is made to the root share with the configured
                        // credentials, before any Directory or File call on the UNC path. Local
                        // sends skip this step.
                        smbClient.ConnectDisk(rootFolder, userName, pass);
                    }
                    // Slots are visited by index because RenameFileList, FileList, BaseRenameList
                    // and crtFolder are parallel lists; index i in each refers to the same file.
                    for (int i = 0; i < info.RenameFileList.Count; i++)
                    {
                        destFolder = rootFolder;
                        //[RVStencilCS-1181対処]FolderTaskが呼ばれた際にRenameFile配列の個数分処理を行っているので、
                        //配列の個数を超えてしまうときは処理を行わない
                        if (info.RenameFileList[i] == "")
                        {
                            continue;
                        }
                        // フォルダ作成指定があるとき
                        if (crtFolder != null && crtFolder.Count > 0)
                        {
                            // 新規仕分先のフルパスを生成
                            destFolder = Path.Combine(destFolder, crtFolder[i]);
                            // 入力チェック
                            if (destFolder.Substring(destFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                            {
                                destFolder = destFolder + Path.DirectorySeparatorChar;
                            }

                            // フォルダ存在チェック
                            if (!Directory.Exists(destFolder))
                            {
                                // フォルダ作成
                                Directory.CreateDirectory(destFolder);
                                // A debug trace records each destination folder that had to be
                                // created.
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("仕分け先フォルダ作成：path={0}", destFolder));
                            }
                        }

                        // 指定フォルダにファイル保存
                        sourceFile = Path.Combine(destFolder, info.RenameFileList[i]);
                        // ファイルを指定スキャンフォルダに保存
                        basePath = Path.Combine(info.WorkFolderPath, info.RenameFileList[i]);

                        // For FaxTrans, the received time comes from the last part of the name; if
                        // that fails to parse, or the name has fewer than four parts, the work
                        // file's creation time is used. Example: "x_y_s_r_t" gives idx = 1, so
                        // items[4] = "t" is parsed.
                        if (info.WatchType == EnumCheckFolderType.FaxTrans)
                        {
                            FileInfo fileInfo = new FileInfo(basePath);
                            // These size and time reads are outside the per-file try, so a missing
                            // work file ends the whole loop in the outer catch, skipping the
                            // remaining files and the SMB disconnect.
                            fileSize = fileInfo.Length;
                            // The extension is stripped first so that the time part parses. The
                            // box-log code below splits the name with its extension still
                            // attached.
                            string[] items = Path.GetFileNameWithoutExtension(info.FileList[i]).Split(new string[] { "_" }, StringSplitOptions.None);
                            // idx is how many leading parts exceed four; for x_s_r_t it is 0, so
                            // items[3], which is t, is parsed as the received time.
                            int idx = items.Length - FAXTRANS_ELEMENTCOUNT;
                            if (idx >= 0)
                            {
                                DateTime receivedTimeTemp;
                                // TryParse uses the current culture, so the time part must be in a
                                // form that culture accepts; otherwise the work file's creation
                                // time is used.
                                if (DateTime.TryParse(items[3 + idx], out receivedTimeTemp))
                                {
                                    receivedTime = receivedTimeTemp;
                                }
                                else
                                {
                                    receivedTime = fileInfo.CreationTime;
                                }
                            }
                            else
                            {
                                // idxが0未満の場合
                                receivedTime = fileInfo.CreationTime;
                            }
                        }
                        else
                        {
                            FileInfo file = new FileInfo(basePath);
                            fileSize = file.Length;
                            // Types other than FaxTrans take size and time straight from the work
                            // file.
                            receivedTime = file.CreationTime;
                        }

                        // Duplicate renaming happens only when a file of the same name already
                        // exists in the destination. Without renaming, File.Copy overwrites the
                        // existing file.
                        if (renameEnable)
                        {
                            // File.Exists on the destination path decides whether a duplicate name
                            // is needed at all.
                            if (File.Exists(sourceFile))
                            {
                                DirectoryInfo directoryInfo = new DirectoryInfo(destFolder);
                                fileList = new List<string>();
                                // GetFiles returns only the files directly inside destFolder, not
                                // those in sub-folders, so duplicates are judged against that one
                                // folder.
                                foreach (FileInfo file in directoryInfo.GetFiles())
                                {
                                    fileList.Add(file.Name);
                                }
                                RenameControl renameControl = new RenameControl();
                                // When DuplicationType is Number and the renamed name carries a
                                // "#(" suffix that the source name did not have, the last six
                                // characters of the base name are removed before a new duplicate
                                // name is chosen. This value is overwritten just below if a new
                                // name is found.
                                if (renameList.DuplicationSetting == (int)DuplicationType.Number &&
                                    info.RenameFileList[i].Contains("#(") && !info.FileList[i].Contains("#("))
                                {
                                    // 重複文字の上限値を超えたファイルを取りにいったとき
                                    // "#(8桁の数値)"を取り除く
                                    string ext = Path.GetExtension(info.RenameFileList[i]);
                                    string file = Path.GetFileNameWithoutExtension(info.RenameFileList[i]);
                                    // The six characters before the extension are cut whatever
                                    // they are; for example abcdefgh.pdf becomes ab.pdf. A base
                                    // name shorter than six characters makes Substring throw
                                    // outside the per-file try, which ends the loop.
                                    info.RenameFileList[i] = file.Substring(0, file.Length - 6) + ext;
                                }
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"[呼び出し開始前:LocalSMBSend]重複ファイル名取得処理:{info.BaseRenameList[i]}");
                                // The new name is derived from BaseRenameList[i], the renamed name
                                // before any duplicate suffix, checked against the names currently
                                // in the destination folder. A null result means no free name was
                                // found.
                                strUploadFileName = renameControl.GetDuplicationName(info.BaseRenameList[i], fileList, renameList);
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"[呼び出し終了後:LocalSMBSend]重複ファイル名取得処理:{strUploadFileName}");
                                if (strUploadFileName != null)
                                {
                                    // The new name replaces the slot's entry in RenameFileList, so
                                    // the copy, the work-folder rename and the log all use it.
                                    info.RenameFileList[i] = strUploadFileName;
                                    // sourceFile is rebuilt so the copy goes to the new name
                                    // inside the same destination folder.
                                    sourceFile = Path.Combine(destFolder, info.RenameFileList[i]);
                                }
                            }
                        }

                        // From here on, errors affect only this file: the catch below moves it to
                        // the error folder, logs it, and the loop continues with the next slot.
                        try
                        {
                            // A BackupType of 1 backs up the work file before the copy, under the
                            // final destination file name.
                            if (backupInfo.IsBackupFunction && backupInfo.BackupType == 1)
                            {
                                BackupControl backup = new BackupControl();
                                backup.Backup(backupInfo, basePath, Path.GetFileName(sourceFile), info.WatchType);
                            }

                            // A null duplicate name is turned into a per-file failure here, after
                            // the backup has already run. The catch below then sends the file to
                            // the error folder. strUploadFileName is reset to "" so that later
                            // files in the loop are not failed as well.
                            if (strUploadFileName == null)
                            {
                                strUploadFileName = "";
                                throw new ApplicationException("LocalSMBSend() : [メッセージ]重複文字列が限界値を超えました。");
                            }

                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"BasePath={basePath}, SendPath={sourceFile}");
                            // The third argument of File.Copy allows an existing destination file
                            // to be overwritten.
                            File.Copy(basePath, sourceFile, true);

                            // [KM_18Q3_SORT-114] attachに格納するために一時ファイルに同じファイルを格納
                            sendPath = Path.Combine(Path.GetDirectoryName(basePath), Path.GetFileName(sourceFile));
                            // AttachList receives the work-folder path under the final name, not
                            // the destination path.
                            info.AttachList.Add(sendPath);

                            // When the name did not change, the paths are equal and nothing is
                            // moved. Otherwise the work file is copied and then deleted, and a
                            // failure there is only logged, without failing the send.
                            if (Path.GetFullPath(basePath) != Path.GetFullPath(sendPath))
                            {
                                try
                                {
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"BasePath={basePath}, attachPath={sendPath}");
                                    File.Copy(basePath, sendPath, true);
                                    File.Delete(basePath);
                                }
                                catch (Exception e)
                                {
                                    // A failed work-folder rename is only logged as an error; the
                                    // destination copy has already succeeded and the file still
                                    // counts as sent.
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
                                }
                            }
                            // SortFolderList records the destination path of each file that was
                            // copied.
                            info.SortFolderList.Add(sourceFile);

                            // Log rows are written only when logging is on; the copy and the list
                            // updates have already happened either way.
                            if (logSetting.IsLogFunction)
                            {
                                LogData logData = new LogData();
                                Boolean notFlag = false;
                                logData.LogDateTime = DateTime.Now.ToString();
                                logData.Type = Convert.ToInt32(info.WatchType);
                                // The Other type takes CheckFolder from its file info and uses the
                                // global Other notice switch, which takes no device id.
                                if (info.WatchType == EnumCheckFolderType.Other)
                                {
                                    WatchFilesInfoOther infoOther = (WatchFilesInfoOther)info;
                                    logData.CheckFolder = infoOther.OtherFileinfo.CheckFolder;
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckOtherNoticeFunction();
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                {
                                    WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                        {
                                            logData.CheckFolder = mfpInfo.FAXTransferSetting.CheckFolder;
                                            break;
                                        }
                                    }
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTransNoticeFunction(infoFaxTrans.FAXTransSortInfo.DeviceID);
                                }
                                else if (info.WatchType == EnumCheckFolderType.Scan)
                                {
                                    WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                    logData.CheckFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckScanNoticeFunction(infoScan.IPAddress);
                                }
                                else if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                {
                                    WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckBoxNoticeFunction(infoBox.BoxSortInfo.DeviceID);
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                {
                                    WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTSINoticeFunction(infoFaxTSI.FAXTSISortInfo.DeviceID);
                                }

                                // On success, SortFolder records the full destination file path,
                                // not just the folder.
                                logData.SortFolder = sourceFile;

                                // PreFileName is the original name and AfterFileName the final
                                // one, including any duplicate suffix chosen above.
                                logData.PreFileName = info.FileList[i];
                                logData.AfterFileName = info.RenameFileList[i];
                                if (notFlag)
                                {
                                    strButtonName = "";
                                    List<string> strPopTempList = new List<string>();
                                    List<string> strMailTempList = new List<string>();

                                    if (sentPopupList != null)
                                    {
                                        foreach (string strPop in sentPopupList)
                                        {
                                            // 重複チェック
                                            if (!strPopTempList.Contains(strPop))
                                            {
                                                if (strButtonName == "")
                                                {
                                                    strButtonName = strPop;
                                                }
                                                else
                                                {
                                                    strButtonName += ";" + strPop;
                                                }
                                                strPopTempList.Add(strPop);
                                            }
                                        }
                                    }
                                    // Mail entries are appended after popups with the same ";"
                                    // separator.
                                    if (sentMailList != null)
                                    {
                                        foreach (string strMail in sentMailList)
                                        {
                                            // 重複チェック
                                            if (!strMailTempList.Contains(strMail))
                                            {
                                                if (strButtonName == "")
                                                {
                                                    strButtonName = strMail;
                                                }
                                                else
                                                {
                                                    strButtonName += ";" + strMail;
                                                }
                                            }
                                            strMailTempList.Add(strMail);
                                        }
                                    }
                                    logData.NoticeName = strButtonName;
                                }
                                else
                                {
                                    logData.NoticeName = "";
                                }
                                // Result Success is set for every copied file, before the MFP
                                // lookup, which can leave MFPName unset when no MFP matches.
                                logData.Result = (int)LogResult.Success;
                                if (info.WatchType == EnumCheckFolderType.Other)
                                {
                                    logData.MFPName = "";
                                }
                                else if (info.WatchType != EnumCheckFolderType.Scan)
                                {
                                    strButtonName = "";
                                    switch (info.WatchType)
                                    {
                                        case EnumCheckFolderType.BoxPublic:
                                            strButtonName = ((WatchFilesInfoBox)info).BoxSortInfo.DeviceID;
                                            break;

                                        case EnumCheckFolderType.FaxTSI:
                                            strButtonName = ((WatchFilesInfoFaxTSI)info).FAXTSISortInfo.DeviceID;
                                            break;

                                        case EnumCheckFolderType.FaxTrans:
                                            strButtonName = ((WatchFilesInfoFaxTrans)info).FAXTransSortInfo.DeviceID;
                                            break;

                                        default:
                                            break;
                                    }
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(strButtonName))
                                        {
                                            logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.IPAddress.Equals(infoScan.IPAddress))
                                        {
                                            logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                            break;
                                        }
                                    }
                                }

                                SortLogControl logControl = new SortLogControl();
                                logControl.LogOutput(logSetting, logData);

                                // Box log rows for Local and SMB store the credentials passed in
                                // (empty for Local) and record the host name only for SMB.
                                if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                {
                                    WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                    BoxLogDataSet dataSet = new BoxLogDataSet();
                                    BoxLogDataSet.BoxLogRow newRow = dataSet.BoxLog.NewBoxLogRow();
                                    // BoxNo for BoxPublic comes from the sort info itself. The FAX
                                    // types look it up in the MFP's BOXList.
                                    newRow.BoxNo = infoBox.BoxSortInfo.BoxNo;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoBox.BoxSortInfo.DeviceID))
                                        {
                                            newRow.MfpIPAddress = mfpInfo.IPAddress;
                                            break;
                                        }
                                    }
                                    foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                    {
                                        if (sortInfo.ID == infoBox.BoxSortInfo.SortInfoID)
                                        {
                                            newRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                            if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                            {
                                                // Only an SMB sort entry records a host name; a
                                                // Local sort entry writes an empty host.
                                                newRow.HostName = sortInfo.SMBInfo.HostName;
                                            }
                                            else
                                            {
                                                newRow.HostName = "";
                                            }
                                            break;
                                        }
                                    }
                                    newRow.User = userName;
                                    newRow.Password = pass;
                                    newRow.FileName = info.FileList[i];
                                    newRow.Result = "Success";
                                    // SaveFilename is the full destination path of the copy.
                                    newRow.SaveFilename = sourceFile;
                                    // FileDate is the received time worked out before the copy,
                                    // and FileSize the work file's length read at the same time.
                                    newRow.FileDate = receivedTime;
                                    newRow.FileSize = fileSize;
                                    // RegistDate is the moment the row is built.
                                    newRow.RegistDate = DateTime.Now;
                                    dataSet.BoxLog.AddBoxLogRow(newRow);
                                    InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                {
                                    WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                    // These fresh instances are used as they are when the device
                                    // or a matching ReceSave box is not found; the fax row then
                                    // takes the fresh MFP's IP and the fresh box's sender id.
                                    MFPInfo mfp = new MFPInfo();
                                    BOXInfo faxRecvBoxInfo = new BOXInfo();
                                    BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                                    BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoFaxTSI.FAXTSISortInfo.DeviceID))
                                        {
                                            boxLogRow.MfpIPAddress = mfpInfo.IPAddress;
                                            mfp = mfpInfo;
                                            // There is no break here, so the last ReceSave box for
                                            // this sender wins. If no box matches, the sender
                                            // lookup below uses the default BOXInfo's FAXSenderID.
                                            foreach (BOXInfo box in mfpInfo.BOXList)
                                            {
                                                if (box.BOXUsed == (byte)FAXBOXUsed.ReceSave &&
                                                    box.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                                                {
                                                    faxRecvBoxInfo = box;
                                                    boxLogRow.BoxNo = faxRecvBoxInfo.BOXNo;
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                    {
                                        if (sortInfo.ID == infoFaxTSI.FAXTSISortInfo.SortInfoID)
                                        {
                                            boxLogRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                            if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                            {
                                                boxLogRow.HostName = sortInfo.SMBInfo.HostName;
                                            }
                                            else
                                            {
                                                boxLogRow.HostName = "";
                                            }
                                            break;
                                        }
                                    }
                                    boxLogRow.User = userName;
                                    boxLogRow.Password = pass;
                                    boxLogRow.FileName = info.FileList[i];
                                    boxLogRow.Result = "Success";
                                    boxLogRow.SaveFilename = sourceFile;
                                    boxLogRow.FileDate = receivedTime;
                                    boxLogRow.FileSize = fileSize;
                                    boxLogRow.RegistDate = DateTime.Now;
                                    boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);
                                    InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);

                                    // Each FaxTSI copy also writes a fax log row with status
                                    // RecvNetworStorageOut. The sender details come from the
                                    // sender bound to the matched box.
                                    FaxLogDataSet FaxLog = new FaxLogDataSet();
                                    FaxLogDataSet.FaxLogRow fRow = FaxLog.FaxLog.NewFaxLogRow();
                                    // Every fax row written here has status RecvNetworStorageOut
                                    // and the received time found for the file.
                                    fRow.Status = (byte)FaxLogStatus.RecvNetworStorageOut;
                                    fRow.ReceivedDate = receivedTime;
                                    // The sender is looked up in FAXSenderList by FAXSenderID;
                                    // only a match fills the sender columns, which otherwise keep
                                    // their row defaults.
                                    foreach (FAXSenderInfo faxSenderInfo in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.FAXSenderSetting.FAXSenderList)
                                    {
                                        if (faxSenderInfo.FAXSenderID.Equals(faxRecvBoxInfo.FAXSenderID))
                                        {
                                            fRow.SenderFaxId = faxSenderInfo.FAXID;
                                            fRow.SenderCompany = faxSenderInfo.CompanyName;
                                            fRow.SenderName = faxSenderInfo.EmployeeName;
                                            fRow.SenderSection = faxSenderInfo.SectionName;
                                            break;
                                        }
                                    }
                                    // ReceiverMfpIP comes from the matched MFP, or from the fresh
                                    // MFPInfo when no MFP has the device id.
                                    fRow.ReceiverMfpIP = mfp.IPAddress;
                                    fRow.SortFilePath = sourceFile;
                                    fRow.FolderUser = userName;
                                    fRow.FolderPass = pass;

                                    // The fax row is added before the notice group rows so that
                                    // each of them can point to it as its parent.
                                    FaxLog.FaxLog.AddFaxLogRow(fRow);

                                    // One NoticeGroup child row is added per group id of the
                                    // notice setting, each linked to the fax row, so the fax log
                                    // carries every group to notify.
                                    foreach (string NoticeInfoId in InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTSI.FAXTSISortInfo.NoticeInfoID).GroupIDList)
                                    {
                                        // Each group row is created from the NoticeGroup table of
                                        // the same data set and linked to fRow with SetParentRow.
                                        FaxLogDataSet.NoticeGroupRow noticeGroupRow = FaxLog.NoticeGroup.NewNoticeGroupRow();
                                        noticeGroupRow.SetParentRow(fRow);
                                        noticeGroupRow.NoticeGroupId = NoticeInfoId;
                                        // The group name is looked up by id for each group, so the
                                        // row stores both the id and the name.
                                        NoticeGroupInfo noticeGroupInfo = InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeGroupInfo(NoticeInfoId);
                                        noticeGroupRow.NoticeGroup = noticeGroupInfo.GroupName;
                                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"★AddNoticeGroupRow！　NoticeGroupId:{noticeGroupRow.NoticeGroupId}, NoticeGroup:{noticeGroupRow.NoticeGroup}");
                                        FaxLog.NoticeGroup.AddNoticeGroupRow(noticeGroupRow);
                                    }

                                    // FaxLogOutput receives the fax row together with its notice
                                    // group rows in one data set.
                                    InternalDataControlSingleton.GetInstance().FaxLogOutput(FaxLog);
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                {
                                    WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                    Boolean faxRecvFlg = true;
                                    MFPInfo mfp = new MFPInfo();
                                    FAXSenderInfo senderInfo = new FAXSenderInfo();
                                    BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                                    BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                                    // Both ids stay empty unless the file name has at least four
                                    // '_'-separated parts; senderFaxId also needs an exact FAXID
                                    // match.
                                    String receiverFaxId = "";
                                    String senderFaxId = "";
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                        {
                                            mfp = mfpInfo;
                                            // Transfer type None suppresses only the box log row.
                                            // The fax log row below is still written.
                                            if (mfpInfo.FAXTransferSetting.FAXTransferType == (int)FAXTransferType.None)
                                            {
                                                // 自動転送なしの場合、Fax Receive Logに出力しない。
                                                faxRecvFlg = false;
                                            }

                                            // The full name, extension included, is split here, so
                                            // for x_s_r_t.pdf the parts are x, s, r and t.pdf, and
                                            // idx is 0.
                                            string[] FAXAuto = info.FileList[i].Split(new string[] { "_" }, StringSplitOptions.None);
                                            int idx = FAXAuto.Length - FAXTRANS_ELEMENTCOUNT;
                                            if (idx >= 0)
                                            {
                                                // The list is scanned in order. A FAX_DEFAULT entry
                                                // is taken provisionally and replaced by an exact
                                                // FAXID match on the sender part; senderFaxId is set
                                                // only by the exact match, and stays "" otherwise.
                                                foreach (FAXSenderInfo faxSenderInfo in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.GetFAXSenderInfoList())
                                                {
                                                    if (faxSenderInfo.FAXID.Equals(FAX_SENDERID_DEFAULT))
                                                    {
                                                        senderInfo = faxSenderInfo;
                                                    }
                                                    else if (faxSenderInfo.FAXID.Equals(FAXAuto[1 + idx]))
                                                    {
                                                        senderInfo = faxSenderInfo;
                                                        senderFaxId = senderInfo.FAXID;
                                                        break;
                                                    }
                                                }

                                                foreach (BOXInfo box in mfpInfo.BOXList)
                                                {
                                                    if (box.BOXUsed == (byte)FAXBOXUsed.ReceArchive)
                                                    {
                                                        // The first ReceArchive box on the MFP supplies the
                                                        // box number.
                                                        boxLogRow.BoxNo = box.BOXNo;
                                                        break;
                                                    }
                                                }

                                                // The receiver fax id is the part just before the
                                                // time. For example, in "x_y_s_r_t" it is "r".
                                                receiverFaxId = FAXAuto[2 + idx];
                                            }
                                            else
                                            {
                                                // Names with fewer than four parts get box number 0
                                                // and the sender whose FAXID is FAX_DEFAULT.
                                                boxLogRow.BoxNo = 0;
                                                foreach (FAXSenderInfo faxSenderInfo in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.GetFAXSenderInfoList())
                                                {
                                                    if (faxSenderInfo.FAXID.Equals(FAX_SENDERID_DEFAULT))
                                                    {
                                                        senderInfo = faxSenderInfo;
                                                        break;
                                                    }
                                                }
                                            }

                                            boxLogRow.MfpIPAddress = mfpInfo.IPAddress;
                                            break;
                                        }
                                    }
                                    // The box log row is written only when a transfer type is set
                                    // and a matching MFP was found earlier.
                                    if (faxRecvFlg)
                                    {
                                        boxLogRow.FileName = info.FileList[i];
                                        boxLogRow.Result = "Success";
                                        boxLogRow.SaveFilename = sourceFile;
                                        boxLogRow.FileDate = receivedTime;
                                        boxLogRow.FileSize = fileSize;
                                        // User and Password columns are set only for an SMB sort
                                        // entry; for Local they keep their row defaults.
                                        foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                        {
                                            if (sortInfo.ID == infoFaxTrans.FAXTransSortInfo.SortInfoID)
                                            {
                                                boxLogRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                                if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                                {
                                                    boxLogRow.HostName = sortInfo.SMBInfo.HostName;
                                                    boxLogRow.User = sortInfo.SMBInfo.UserName;
                                                    boxLogRow.Password = sortInfo.SMBInfo.Password;
                                                }
                                                break;
                                            }
                                        }

                                        boxLogRow.RegistDate = DateTime.Now;
                                        boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);
                                        InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);
                                    }

                                    FaxLogDataSet FaxLog = new FaxLogDataSet();
                                    FaxLogDataSet.FaxLogRow fRow = FaxLog.FaxLog.NewFaxLogRow();
                                    fRow.Status = (byte)FaxLogStatus.RecvNetworStorageOut;
                                    fRow.ReceivedDate = receivedTime;
                                    // Company, name and section come from senderInfo even when it
                                    // is the default sender or a fresh instance, while SenderFaxId
                                    // is set only by an exact match.
                                    fRow.SenderFaxId = senderFaxId;
                                    fRow.SenderCompany = senderInfo.CompanyName;
                                    fRow.SenderName = senderInfo.EmployeeName;
                                    fRow.SenderSection = senderInfo.SectionName;
                                    // ReceiverFaxId is the part before the time, or empty for
                                    // names with fewer than four parts.
                                    fRow.ReceiverFaxId = receiverFaxId;
                                    fRow.ReceiverMfpIP = mfp.IPAddress;
                                    fRow.SortFilePath = sourceFile;
                                    fRow.FolderUser = userName;
                                    fRow.FolderPass = pass;

                                    FaxLog.FaxLog.AddFaxLogRow(fRow);

                                    foreach (string NoticeInfoId in InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTrans.FAXTransSortInfo.NoticeInfoID).GroupIDList)
                                    {
                                        FaxLogDataSet.NoticeGroupRow noticeGroupRow = FaxLog.NoticeGroup.NewNoticeGroupRow();
                                        noticeGroupRow.SetParentRow(fRow);
                                        noticeGroupRow.NoticeGroupId = NoticeInfoId;
                                        NoticeGroupInfo noticeGroupInfo = InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeGroupInfo(NoticeInfoId);
                                        noticeGroupRow.NoticeGroup = noticeGroupInfo.GroupName;
                                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"★AddNoticeGroupRow！　NoticeGroupId:{noticeGroupRow.NoticeGroupId}, NoticeGroup:{noticeGroupRow.NoticeGroup}");
                                        FaxLog.NoticeGroup.AddNoticeGroupRow(noticeGroupRow);
                                    }

                                    InternalDataControlSingleton.GetInstance().FaxLogOutput(FaxLog);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Any exception from the backup, the duplicate-name failure, the copy
                            // or the logging above ends here for this file only.
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
                            // The failing file is moved to the error folder using basePath, the
                            // work-folder name under its renamed form. If the rename step before
                            // the copy already moved it, that path no longer exists.
                            ErrorSend(backupInfo.ErrorPath, basePath, info.WatchType);
                            if (logSetting.IsLogFunction)
                            {
                                LogData logData = new LogData();
                                Boolean notFlag = false;
                                logData.LogDateTime = DateTime.Now.ToString();
                                logData.Type = Convert.ToInt32(info.WatchType);
                                if (info.WatchType == EnumCheckFolderType.Other)
                                {
                                    WatchFilesInfoOther infoOther = (WatchFilesInfoOther)info;
                                    logData.CheckFolder = infoOther.OtherFileinfo.CheckFolder;
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckOtherNoticeFunction();
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                {
                                    WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                        {
                                            logData.CheckFolder = mfpInfo.FAXTransferSetting.CheckFolder;
                                            break;
                                        }
                                    }
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTransNoticeFunction(infoFaxTrans.FAXTransSortInfo.DeviceID);
                                }
                                else if (info.WatchType == EnumCheckFolderType.Scan)
                                {
                                    WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                    logData.CheckFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckScanNoticeFunction(infoScan.IPAddress);
                                }
                                else if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                {
                                    WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckBoxNoticeFunction(infoBox.BoxSortInfo.DeviceID);
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                {
                                    WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                    notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTSINoticeFunction(infoFaxTSI.FAXTSISortInfo.DeviceID);
                                }

                                // On failure SortFolder holds the intended destination file path,
                                // which may not exist.
                                logData.SortFolder = sourceFile;
                                logData.PreFileName = info.FileList[i];
                                // AfterFileName is taken from the static name set by the ErrorSend
                                // call just above.
                                logData.AfterFileName = errorFileNameForLog + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                                if (notFlag)
                                {
                                    strButtonName = "";
                                    List<string> strPopTempList = new List<string>();
                                    List<string> strMailTempList = new List<string>();

                                    if (sentPopupList != null)
                                    {
                                        foreach (string strPop in sentPopupList)
                                        {
                                            // 重複チェック
                                            if (!strPopTempList.Contains(strPop))
                                            {
                                                if (strButtonName == "")
                                                {
                                                    strButtonName = strPop;
                                                }
                                                else
                                                {
                                                    strButtonName += ";" + strPop;
                                                }
                                                strPopTempList.Add(strPop);
                                            }
                                        }
                                    }
                                    if (sentMailList != null)
                                    {
                                        foreach (string strMail in sentMailList)
                                        {
                                            // 重複チェック
                                            if (!strMailTempList.Contains(strMail))
                                            {
                                                if (strButtonName == "")
                                                {
                                                    strButtonName = strMail;
                                                }
                                                else
                                                {
                                                    strButtonName += ";" + strMail;
                                                }
                                            }
                                            strMailTempList.Add(strMail);
                                        }
                                    }
                                    logData.NoticeName = strButtonName;
                                }
                                else
                                {
                                    logData.NoticeName = "";
                                }
                                // Result Miss marks this per-file failure in the sort log.
                                logData.Result = (int)LogResult.Miss;
                                if (info.WatchType == EnumCheckFolderType.Other)
                                {
                                    logData.MFPName = "";
                                }
                                else if (info.WatchType != EnumCheckFolderType.Scan)
                                {
                                    strButtonName = "";
                                    switch (info.WatchType)
                                    {
                                        case EnumCheckFolderType.BoxPublic:
                                            strButtonName = ((WatchFilesInfoBox)info).BoxSortInfo.DeviceID;
                                            break;

                                        case EnumCheckFolderType.FaxTSI:
                                            strButtonName = ((WatchFilesInfoFaxTSI)info).FAXTSISortInfo.DeviceID;
                                            break;

                                        case EnumCheckFolderType.FaxTrans:
                                            strButtonName = ((WatchFilesInfoFaxTrans)info).FAXTransSortInfo.DeviceID;
                                            break;

                                        default:
                                            break;
                                    }

                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(strButtonName))
                                        {
                                            logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.IPAddress.Equals(infoScan.IPAddress))
                                        {
                                            logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                            break;
                                        }
                                    }
                                }
                                SortLogControl logControl = new SortLogControl();
                                logControl.LogOutput(logSetting, logData);

                                BoxLogDataSet dataSet = new BoxLogDataSet();
                                BoxLogDataSet.BoxLogRow newRow = dataSet.BoxLog.NewBoxLogRow();
                                // Cleared only for FaxTrans when the MFP's transfer type is None,
                                // which skips the box row.
                                Boolean faxRecvFlg = true;
                                if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                {
                                    WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                    newRow.BoxNo = infoBox.BoxSortInfo.BoxNo;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoBox.BoxSortInfo.DeviceID))
                                        {
                                            newRow.MfpIPAddress = mfpInfo.IPAddress;
                                            break;
                                        }
                                    }
                                    foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                    {
                                        if (sortInfo.ID == infoBox.BoxSortInfo.SortInfoID)
                                        {
                                            newRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                            if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                            {
                                                // Only SMB sort entries set HostName in these
                                                // failure rows.
                                                newRow.HostName = sortInfo.SMBInfo.HostName;
                                            }
                                            break;
                                        }
                                    }

                                    newRow.User = userName;
                                    newRow.Password = pass;
                                    newRow.FileName = info.FileList[i];
                                    newRow.Result = "Success";
                                    // In the error path, file details are read using the original
                                    // FileList name, while success rows use the renamed name.
                                    FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.FileList[i]));
                                    newRow.FileDate = file.CreationTime;
                                    // Length throws if the work file was moved away; that
                                    // exception escapes this catch to the outer one, ending the
                                    // loop and returning false.
                                    newRow.FileSize = file.Length;
                                    newRow.RegistDate = DateTime.Now;
                                    dataSet.BoxLog.AddBoxLogRow(newRow);
                                    InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                {
                                    WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoFaxTSI.FAXTSISortInfo.DeviceID))
                                        {
                                            newRow.MfpIPAddress = mfpInfo.IPAddress;
                                            foreach (BOXInfo box in mfpInfo.BOXList)
                                            {
                                                // As in the other failure rows, the box is matched
                                                // by sender id alone, without a BOXUsed check.
                                                if (box.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                                                {
                                                    newRow.BoxNo = box.BOXNo;
                                                    break;
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                    {
                                        if (sortInfo.ID == infoFaxTSI.FAXTSISortInfo.SortInfoID)
                                        {
                                            newRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                            if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                            {
                                                newRow.HostName = sortInfo.SMBInfo.HostName;
                                            }
                                            break;
                                        }
                                    }
                                    newRow.User = userName;
                                    newRow.Password = pass;
                                    newRow.FileName = info.FileList[i];
                                    newRow.Result = "Success";
                                    FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.FileList[i]));
                                    newRow.FileDate = file.CreationTime;
                                    newRow.FileSize = file.Length;
                                    dataSet.BoxLog.AddBoxLogRow(newRow);
                                    InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                }
                                else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                {
                                    WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                    foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                    {
                                        if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                        {
                                            if (mfpInfo.FAXTransferSetting.FAXTransferType == (int)FAXTransferType.None)
                                            {
                                                // 自動転送なしの場合、Fax Receive Logに出力しない。
                                                faxRecvFlg = false;
                                                break;
                                            }

                                            // The name is split with its extension here, the same
                                            // way as in the success row.
                                            string[] FAXAuto = info.FileList[i].Split(new string[] { "_" }, StringSplitOptions.None);
                                            int idx = FAXAuto.Length - FAXTRANS_ELEMENTCOUNT;
                                            if (idx >= 0)
                                            {
                                                foreach (BOXInfo box in mfpInfo.BOXList)
                                                {
                                                    if (box.BOXUsed == (byte)FAXBOXUsed.ReceArchive)
                                                    {
                                                        newRow.BoxNo = box.BOXNo;
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                newRow.BoxNo = 0;
                                            }
                                            newRow.MfpIPAddress = mfpInfo.IPAddress;
                                            break;
                                        }
                                    }
                                    if (faxRecvFlg)
                                    {
                                        newRow.FileName = info.FileList[i];
                                        newRow.Result = "Success";
                                        FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.FileList[i]));
                                        newRow.FileDate = file.CreationTime;
                                        newRow.FileSize = file.Length;
                                        foreach (SortInfo sortInfo in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                                        {
                                            if (sortInfo.ID == infoFaxTrans.FAXTransSortInfo.SortInfoID)
                                            {
                                                newRow.ProtocolType = (byte)sortInfo.ProtocolType;
                                                if (sortInfo.ProtocolType == (int)EnumProtocolType.Smb)
                                                {
                                                    newRow.HostName = sortInfo.SMBInfo.HostName;
                                                }
                                                break;
                                            }
                                        }
                                        newRow.User = userName;
                                        newRow.Password = pass;
                                        newRow.RegistDate = DateTime.Now;
                                        dataSet.BoxLog.AddBoxLogRow(newRow);
                                        InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                    }
                                }
                            }
                        }
                    }

                    // The SMB connection is closed only after a normal end of the loop. If an
                    // exception leaves the lock, this call is not reached.
                    if (protocolType == Convert.ToInt32(EnumProtocolType.Smb))
                    {
                        smbClient.DisConnectDisk(rootFolder, false);
                    }
                }
            }
            catch (Exception e)
            {
                // Only failures outside the per-file try reach this point. They are logged with
                // the root folder and user name, and the method returns false.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
                // A second trace line records the root folder and user name that were in use when
                // the failure happened.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"rootFolder={rootFolder},UserName={userName}");
                bSend = false;
            }

            // False means a failure outside the per-file handling, possibly after some files were
            // already copied.
            return bSend;
        }

        /// <summary>
        /// イメージファイルを格納するメソッド(FTP)
        /// </summary>
        /// <param name="info"></param>
        /// <returns>true：成功、false：失敗、スキャンファイル削除はこのメソッド側で行う。</returns>
        public bool FTPSend(ref WatchFilesInfo info, List<string> crtFolder, string rootFolder, bool renameEnable, ReNameList renameList, FTPInfo ftpInfo, LogSetting logSetting, BackupInfo backupInfo, List<string> sentPopupList, List<string> sentMailList)
        {
            // Stays true unless something outside the per-file try throws; per-file failures are
            // logged and moved to the error folder without changing it.
            bool bSend = true;
            // Reused for two checks: whether a folder level exists during folder creation, and
            // later whether the target file already exists on the server.
            bool FolderExists;
            // Same role as in LocalSMBSend: the duplicate-free name, with null marking that none
            // was found.
            string strUploadFileName = "";

            try
            {
                string tempFolder;
                string basePath;
                string uri;
                string strButtonName;
                long fileSize;
                DateTime receivedTime;

                FTPClient ftpClient;
                // Anonymous mode builds a client without credentials. Otherwise the configured
                // user and password are used. Passive mode follows the setting either way.
                if (ftpInfo.IsAnonymous)
                {
                    // Anonymous mode builds the client without the stored user and password,
                    // though the log rows still record them.
                    ftpClient = new FTPClient(ftpInfo.IsPassive);
                }
                else
                {
                    ftpClient = new FTPClient(ftpInfo.UserName, ftpInfo.Password, ftpInfo.IsPassive);
                }

                // As in LocalSMBSend, empty slots are skipped here before the sub-folder step,
                // whether or not sub-folders are in use.
                for (int i = 0; i < info.RenameFileList.Count; i++)
                {
                    if (info.RenameFileList[i] != "")
                    {
                        if (rootFolder.EndsWith("//"))
                        {
                            tempFolder = rootFolder.Substring(0, rootFolder.Length - 1);
                        }
                        else
                        {
                            tempFolder = rootFolder;
                        }
                        // Sub-folders are handled only when crtFolder has entries; otherwise the
                        // file is uploaded straight into tempFolder.
                        if (crtFolder != null && crtFolder.Count > 0)
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "CreateFolder:" + crtFolder[i]);
                            if (info.WatchType == EnumCheckFolderType.Scan)
                            {
                                // For scans, the sub-folder path is walked one backslash-separated
                                // level at a time. Each level is checked and created in turn,
                                // because the server may not create missing parents. For example,
                                // "A\B" checks and creates A, then A\B.
                                int StartIndex = 0;
                                //[KM_16R02_Sort-2]FTPサーバ上のフォルダ作成過程で、存在チェックを行ったとき、FTPサーバ上にフォルダが存在しなくても、
                                //チェック結果。通信が直前に行われていたファイル取得アクセスが、アクセス失敗などにならない場合があるため、
                                //Syncしてフォルダ作成を行う。
                                while (true)
                                {
                                    // Each level runs under a static lock, so two threads cannot
                                    // both find a level missing and both create it.
                                    lock (m_FTPLockObject1)
                                    {
                                        // FindIndex is the next backslash at or after StartIndex;
                                        // the text between them is the next folder level.
                                        int FindIndex = crtFolder[i].IndexOf("\\", StartIndex);
                                        string root = null;
                                        // The existence check always uses the root passed in
                                        // (tempFolder at each step), with a trailing slash added
                                        // if it lacks one.
                                        if (tempFolder.EndsWith("/"))
                                        {
                                            root = tempFolder;
                                        }
                                        else
                                        {
                                            root = tempFolder + "/";
                                        }

                                        // ReplaceUri is applied to the root and to each level name
                                        // before they are passed to CheckExist.
                                        root = FTPClient.ReplaceUri(root);

                                        if (FindIndex >= 0)
                                        {
                                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "☆root:" + root);
                                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "☆FTPClient.ReplaceUri(crtFolder[i].Substring(StartIndex, (FindIndex - StartIndex))):" + FTPClient.ReplaceUri(crtFolder[i].Substring(StartIndex, (FindIndex - StartIndex))));
                                            // CheckExist asks whether the level name exists
                                            // directly under root.
                                            FolderExists = ftpClient.CheckExist(root, FTPClient.ReplaceUri(crtFolder[i].Substring(StartIndex, (FindIndex - StartIndex))));
                                            if (FolderExists)
                                            {
                                                // Both outcomes move tempFolder down one level; only
                                                // a missing level also calls CreateDir.
                                                tempFolder = Path.Combine(tempFolder, crtFolder[i].Substring(StartIndex, (FindIndex - StartIndex)));
                                            }
                                            else
                                            {
                                                tempFolder = Path.Combine(tempFolder, crtFolder[i].Substring(StartIndex, (FindIndex - StartIndex)));
                                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "☆uri:" + tempFolder + " ,EncodedUri:" + System.Web.HttpUtility.UrlEncode(tempFolder));

                                                ftpClient.CreateDir(tempFolder);
                                            }
                                            // StartIndex moves past the separator. When no further
                                            // backslash is found, the last segment is handled and
                                            // the loop ends.
                                            StartIndex = FindIndex + 1;
                                        }
                                        else
                                        {
                                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "★root:" + root);
                                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "★FTPClient.ReplaceUri(crtFolder[i].Substring(StartIndex)):" + FTPClient.ReplaceUri(crtFolder[i].Substring(StartIndex)));
                                            FolderExists = ftpClient.CheckExist(root, FTPClient.ReplaceUri(crtFolder[i].Substring(StartIndex)));
                                            if (FolderExists)
                                            {
                                                tempFolder = Path.Combine(tempFolder, crtFolder[i].Substring(StartIndex));
                                            }
                                            else
                                            {
                                                tempFolder = Path.Combine(tempFolder, crtFolder[i].Substring(StartIndex));
                                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "★uri:" + tempFolder + " ,EncodedUri:" + System.Web.HttpUtility.UrlEncode(tempFolder));

                                                ftpClient.CreateDir(tempFolder);
                                            }
                                            // The last level ends the while loop; a path with no
                                            // backslash is handled in one pass here.
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Non-scan sub-folders are a single path string, checked and
                                // created in one step under a separate lock. An empty name leaves
                                // tempFolder as the root.
                                lock (m_FTPLockObject2)
                                {
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "○FTPClient.ReplaceUri(uri):" + FTPClient.ReplaceUri(tempFolder));
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "○FTPClient.ReplaceUri(crtFolder[i]):" + FTPClient.ReplaceUri(crtFolder[i]));

                                    // Unlike the scan branch, tempFolder is passed here without an
                                    // added trailing slash.
                                    FolderExists = ftpClient.CheckExist(FTPClient.ReplaceUri(tempFolder), FTPClient.ReplaceUri(crtFolder[i]));

                                    if (FolderExists)
                                    {
                                        tempFolder = Path.Combine(tempFolder, crtFolder[i]);
                                    }
                                    else
                                    {
                                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "crtFolder[i]:" + crtFolder[i]);
                                        //仕分け先フォルダが指定されていないときは処理を行わない。
                                        if (!string.IsNullOrEmpty(crtFolder[i]))
                                        {
                                            tempFolder = Path.Combine(tempFolder, crtFolder[i]);
                                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "uri:" + tempFolder);
                                            ftpClient.CreateDir(tempFolder);
                                        }
                                    }
                                }
                            }
                        }

                        // Size and time reading, the duplicate check, backup, upload and logging
                        // for each file all run under one static lock, so FTP uploads across the
                        // process run one at a time.
                        lock (m_FTPLockObject3)
                        {
                            // The size read is inside the upload lock but outside the per-file
                            // try, so a missing work file ends all remaining uploads through the
                            // outer catch.
                            basePath = Path.Combine(info.WorkFolderPath, info.RenameFileList[i]);
                            FileInfo baseFile = new FileInfo(basePath);
                            fileSize = baseFile.Length;

                            // The extension-free name is split for every type, but the parts are
                            // used only for FaxTrans, here and in the FaxTrans log rows.
                            string[] items = Path.GetFileNameWithoutExtension(info.FileList[i]).Split(new string[] { "_" }, StringSplitOptions.None);
                            int idx = items.Length - FAXTRANS_ELEMENTCOUNT;
                            // The received time is taken from the name only for FaxTrans names
                            // with at least four "_" parts; for example, "x_y_s_r_t" parses "t".
                            // Otherwise it is the work file's creation time.
                            if (idx >= 0 && info.WatchType == EnumCheckFolderType.FaxTrans)
                            {
                                DateTime receivedTimeTemp;
                                if (DateTime.TryParse(items[3 + idx], out receivedTimeTemp))
                                {
                                    receivedTime = receivedTimeTemp;
                                }
                                else
                                {
                                    receivedTime = baseFile.CreationTime;
                                }
                            }
                            else
                            {
                                receivedTime = baseFile.CreationTime;
                            }

                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "●FTPClient.ReplaceUri(uri):" + FTPClient.ReplaceUri(tempFolder));
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, "●FTPClient.ReplaceUri(info.RenameFileList[i]):" + FTPClient.ReplaceUri(info.RenameFileList[i]));

                            // FolderExists here means the target file already exists on the
                            // server. It decides both the rename below and whether the remote file
                            // is deleted before the upload.
                            FolderExists = ftpClient.CheckExist(FTPClient.ReplaceUri(tempFolder) + "/", FTPClient.ReplaceUri(info.RenameFileList[i]));
                            if (FolderExists)
                            {
                                if (renameEnable)
                                {
                                    // Duplicate names are checked against the server's file
                                    // listing of the destination folder.
                                    List<string> fileList = ftpClient.GetList(FTPClient.ReplaceUri(tempFolder) + "/", FTPClient.EnumGetListType.FileList);
                                    RenameControl renameControl = new RenameControl();
                                    if (renameList.DuplicationSetting == (int)DuplicationType.Number &&
                                        info.RenameFileList[i].Contains("#(") && !info.FileList[i].Contains("#("))
                                    {
                                        // 重複文字の上限値を超えたファイルを取りにいったとき
                                        // "#(8桁の数値)"を取り除く
                                        string ext = Path.GetExtension(info.RenameFileList[i]);
                                        string file1 = Path.GetFileNameWithoutExtension(info.RenameFileList[i]);
                                        // Same trim as in LocalSMBSend: six characters before the
                                        // extension are removed, and a short name makes Substring
                                        // throw outside the per-file try.
                                        info.RenameFileList[i] = file1.Substring(0, file1.Length - 6) + ext;
                                    }
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"[呼び出し開始前:FTPSend]重複ファイル名取得処理:{info.BaseRenameList[i]}");
                                    // The new name comes from BaseRenameList[i] checked against
                                    // the server listing; null leaves the slot's name unchanged
                                    // and fails the file below.
                                    strUploadFileName = renameControl.GetDuplicationName(info.BaseRenameList[i], fileList, renameList);
                                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"[呼び出し終了後:FTPSend]重複ファイル名取得処理:{strUploadFileName}");
                                    if (strUploadFileName != null)
                                    {
                                        info.RenameFileList[i] = strUploadFileName;
                                    }
                                }
                            }
                            uri = Path.Combine(tempFolder, info.RenameFileList[i]);

                            try
                            {
                                if (backupInfo.IsBackupFunction && backupInfo.BackupType == 1)
                                {
                                    // ファイルを指定スキャンフォルダにバックアップ
                                    BackupControl backup = new BackupControl();
                                    // The backup file takes the final remote file name, read from
                                    // uri.
                                    backup.Backup(backupInfo, basePath, Path.GetFileName(uri), info.WatchType);
                                }

                                // A null duplicate name fails only this file, after the backup. It
                                // is reset to "" so later files are not failed as well.
                                if (strUploadFileName == null)
                                {
                                    strUploadFileName = "";
                                    throw new ApplicationException("FTPSend() : [メッセージ]重複文字列が限界値を超えました。");
                                }

                                // Without renaming, an existing remote file is deleted first, so
                                // the upload replaces it.
                                if (FolderExists)
                                {
                                    if (!renameEnable)
                                    {
                                        ftpClient.DeleteFile(uri);
                                    }
                                }

                                // Upload takes the remote path first and the local source second.
                                ftpClient.Upload(uri, basePath);
                                // SortFolderList gets the remote URI of each uploaded file.
                                info.SortFolderList.Add(uri);

                                // [KM_16R02_Sort-20]FACE表示用の情報取得
                                string sendPath = Path.Combine(Path.GetDirectoryName(basePath), Path.GetFileName(uri));
                                // AttachList gets the work-folder path under the final name, as in
                                // LocalSMBSend.
                                info.AttachList.Add(sendPath);

                                // When the name changed, the work file is copied to the new name
                                // and then deleted; unlike LocalSMBSend, a failure here is dropped
                                // without a log line.
                                if (Path.GetFullPath(basePath) != Path.GetFullPath(sendPath))
                                {
                                    try
                                    {
                                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"BasePath={basePath}, attachPath={sendPath}");
                                        File.Copy(basePath, sendPath, true);
                                        File.Delete(basePath);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }

                                if (logSetting.IsLogFunction)
                                {
                                    LogData logData = new LogData();
                                    Boolean notFlag = false;
                                    logData.LogDateTime = DateTime.Now.ToString();
                                    logData.Type = Convert.ToInt32(info.WatchType);
                                    if (info.WatchType == EnumCheckFolderType.Other)
                                    {
                                        WatchFilesInfoOther infoOther = (WatchFilesInfoOther)info;
                                        logData.CheckFolder = infoOther.OtherFileinfo.CheckFolder;
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckOtherNoticeFunction();
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                    {
                                        WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                            {
                                                logData.CheckFolder = mfpInfo.FAXTransferSetting.CheckFolder;
                                                break;
                                            }
                                        }
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTransNoticeFunction(infoFaxTrans.FAXTransSortInfo.DeviceID);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.Scan)
                                    {
                                        WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                        logData.CheckFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckScanNoticeFunction(infoScan.IPAddress);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                    {
                                        WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckBoxNoticeFunction(infoBox.BoxSortInfo.DeviceID);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                    {
                                        WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTSINoticeFunction(infoFaxTSI.FAXTSISortInfo.DeviceID);
                                    }
                                    // SortFolder holds the full remote file URI.
                                    logData.SortFolder = uri;
                                    logData.PreFileName = info.FileList[i];
                                    logData.AfterFileName = info.RenameFileList[i];
                                    if (notFlag)
                                    {
                                        strButtonName = "";
                                        List<string> strPopTempList = new List<string>();
                                        List<string> strMailTempList = new List<string>();

                                        if (sentPopupList != null)
                                        {
                                            foreach (string strPop in sentPopupList)
                                            {
                                                // 重複チェック
                                                if (!strPopTempList.Contains(strPop))
                                                {
                                                    if (strButtonName == "")
                                                    {
                                                        strButtonName = strPop;
                                                    }
                                                    else
                                                    {
                                                        strButtonName += ";" + strPop;
                                                    }
                                                    strPopTempList.Add(strPop);
                                                }
                                            }
                                        }
                                        if (sentMailList != null)
                                        {
                                            foreach (string strMail in sentMailList)
                                            {
                                                // 重複チェック
                                                if (!strMailTempList.Contains(strMail))
                                                {
                                                    if (strButtonName == "")
                                                    {
                                                        strButtonName = strMail;
                                                    }
                                                    else
                                                    {
                                                        strButtonName += ";" + strMail;
                                                    }
                                                }
                                                strMailTempList.Add(strMail);
                                            }
                                        }
                                        logData.NoticeName = strButtonName;
                                    }
                                    else
                                    {
                                        logData.NoticeName = "";
                                    }
                                    logData.Result = (int)LogResult.Success;
                                    if (info.WatchType == EnumCheckFolderType.Other)
                                    {
                                        logData.MFPName = "";
                                    }
                                    else if (info.WatchType != EnumCheckFolderType.Scan)
                                    {
                                        strButtonName = "";
                                        switch (info.WatchType)
                                        {
                                            case EnumCheckFolderType.BoxPublic:
                                                strButtonName = ((WatchFilesInfoBox)info).BoxSortInfo.DeviceID;
                                                break;

                                            case EnumCheckFolderType.FaxTSI:
                                                strButtonName = ((WatchFilesInfoFaxTSI)info).FAXTSISortInfo.DeviceID;
                                                break;

                                            case EnumCheckFolderType.FaxTrans:
                                                strButtonName = ((WatchFilesInfoFaxTrans)info).FAXTransSortInfo.DeviceID;
                                                break;

                                            default:
                                                break;
                                        }

                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(strButtonName))
                                            {
                                                logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.IPAddress.Equals(infoScan.IPAddress))
                                            {
                                                logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                                break;
                                            }
                                        }
                                    }
                                    SortLogControl logControl = new SortLogControl();
                                    logControl.LogOutput(logSetting, logData);

                                    if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                    {
                                        WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                        BoxLogDataSet dataSet = new BoxLogDataSet();
                                        BoxLogDataSet.BoxLogRow newRow = dataSet.BoxLog.NewBoxLogRow();
                                        newRow.BoxNo = infoBox.BoxSortInfo.BoxNo;
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoBox.BoxSortInfo.DeviceID))
                                            {
                                                newRow.MfpIPAddress = mfpInfo.IPAddress;
                                                break;
                                            }
                                        }
                                        newRow.FileName = info.FileList[i];
                                        newRow.Result = "Success";
                                        newRow.SaveFilename = uri;
                                        // FileDate is the received time found before the upload,
                                        // and FileSize the work file length read at that point.
                                        newRow.FileDate = receivedTime;
                                        newRow.FileSize = fileSize;
                                        // FTP box and fax rows record the FTP host, credentials,
                                        // port and passive flag (1 or 0) so the stored file can be
                                        // found again.
                                        newRow.ProtocolType = (byte)EnumProtocolType.Ftp;
                                        newRow.HostName = ftpInfo.HostName;
                                        newRow.User = ftpInfo.UserName;
                                        newRow.Password = ftpInfo.Password;
                                        newRow.Port = ftpInfo.PortNo;
                                        if (ftpInfo.IsPassive)
                                        {
                                            newRow.FtpPassive = 1;
                                        }
                                        else
                                        {
                                            newRow.FtpPassive = 0;
                                        }
                                        newRow.RegistDate = DateTime.Now;
                                        dataSet.BoxLog.AddBoxLogRow(newRow);
                                        InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                    {
                                        WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                        MFPInfo mfp = new MFPInfo();
                                        BOXInfo faxRecvBoxInfo = new BOXInfo();
                                        BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                                        BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoFaxTSI.FAXTSISortInfo.DeviceID))
                                            {
                                                boxLogRow.MfpIPAddress = mfpInfo.IPAddress;
                                                mfp = mfpInfo;
                                                foreach (BOXInfo box in mfpInfo.BOXList)
                                                {
                                                    // The FTP path takes the first box bound to the
                                                    // sender, whatever its BOXUsed. The Local and SMB
                                                    // path requires ReceSave.
                                                    if (box.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                                                    {
                                                        boxLogRow.BoxNo = box.BOXNo;
                                                        faxRecvBoxInfo = box;
                                                        break;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        boxLogRow.FileName = info.FileList[i];
                                        boxLogRow.Result = "Success";
                                        boxLogRow.SaveFilename = uri;
                                        boxLogRow.FileDate = receivedTime;
                                        boxLogRow.FileSize = fileSize;
                                        boxLogRow.ProtocolType = (byte)EnumProtocolType.Ftp;
                                        boxLogRow.HostName = ftpInfo.HostName;
                                        boxLogRow.User = ftpInfo.UserName;
                                        boxLogRow.Password = ftpInfo.Password;
                                        boxLogRow.Port = ftpInfo.PortNo;
                                        if (ftpInfo.IsPassive)
                                        {
                                            boxLogRow.FtpPassive = 1;
                                        }
                                        else
                                        {
                                            boxLogRow.FtpPassive = 0;
                                        }
                                        boxLogRow.RegistDate = DateTime.Now;
                                        boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);
                                        InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);

                                        FaxLogDataSet FaxLog = new FaxLogDataSet();
                                        FaxLogDataSet.FaxLogRow fRow = FaxLog.FaxLog.NewFaxLogRow();
                                        fRow.Status = (byte)FaxLogStatus.RecvNetworStorageOut;
                                        fRow.ReceivedDate = receivedTime;
                                        // Sender details come from the FAXSenderList entry whose
                                        // FAXSenderID equals the matched box's; with no box match,
                                        // the fresh BOXInfo's id is compared.
                                        foreach (FAXSenderInfo faxSenderInfo in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.FAXSenderSetting.FAXSenderList)
                                        {
                                            if (faxSenderInfo.FAXSenderID.Equals(faxRecvBoxInfo.FAXSenderID))
                                            {
                                                fRow.SenderFaxId = faxSenderInfo.FAXID;
                                                fRow.SenderCompany = faxSenderInfo.CompanyName;
                                                fRow.SenderName = faxSenderInfo.EmployeeName;
                                                fRow.SenderSection = faxSenderInfo.SectionName;
                                                break;
                                            }
                                        }
                                        fRow.ReceiverMfpIP = mfp.IPAddress;
                                        fRow.SortFilePath = uri;
                                        fRow.FolderUser = ftpInfo.UserName;
                                        fRow.FolderPass = ftpInfo.Password;
                                        // RegistDate is set on the fax row in this FTP branch.
                                        fRow.RegistDate = DateTime.Now;

                                        FaxLog.FaxLog.AddFaxLogRow(fRow);

                                        foreach (string NoticeInfoId in InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTSI.FAXTSISortInfo.NoticeInfoID).GroupIDList)
                                        {
                                            FaxLogDataSet.NoticeGroupRow noticeGroupRow = FaxLog.NoticeGroup.NewNoticeGroupRow();
                                            noticeGroupRow.SetParentRow(fRow);
                                            noticeGroupRow.NoticeGroupId = NoticeInfoId;
                                            NoticeGroupInfo noticeGroupInfo = InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeGroupInfo(NoticeInfoId);
                                            noticeGroupRow.NoticeGroup = noticeGroupInfo.GroupName;
                                            FaxLog.NoticeGroup.AddNoticeGroupRow(noticeGroupRow);
                                        }

                                        InternalDataControlSingleton.GetInstance().FaxLogOutput(FaxLog);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                    {
                                        WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                        Boolean faxRecvFlg = true;
                                        MFPInfo mfp = new MFPInfo();
                                        FAXSenderInfo senderInfo = new FAXSenderInfo();
                                        BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                                        BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                                        String receiverFaxId = "";
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                            {
                                                mfp = mfpInfo;
                                                if (mfpInfo.FAXTransferSetting.FAXTransferType == (int)FAXTransferType.None)
                                                {
                                                    faxRecvFlg = false;
                                                }

                                                // idx and items come from the split of the name
                                                // without its extension, made before the upload.
                                                if (idx >= 0)
                                                {
                                                    foreach (FAXSenderInfo faxSenderInfo in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.GetFAXSenderInfoList())
                                                    {
                                                        // The default sender is taken provisionally. An
                                                        // exact FAXID match on the sender part replaces it
                                                        // and stops the search.
                                                        if (faxSenderInfo.FAXID.Equals(FAX_SENDERID_DEFAULT))
                                                        {
                                                            senderInfo = faxSenderInfo;
                                                        }
                                                        else if (faxSenderInfo.FAXID.Equals(items[1 + idx]))
                                                        {
                                                            senderInfo = faxSenderInfo;
                                                            break;
                                                        }
                                                    }

                                                    foreach (BOXInfo box in mfpInfo.BOXList)
                                                    {
                                                        if (box.BOXUsed == (byte)FAXBOXUsed.ReceArchive)
                                                        {
                                                            boxLogRow.BoxNo = box.BOXNo;
                                                            break;
                                                        }
                                                    }

                                                    // The receiver id is the part before the time, taken
                                                    // from the extension-free split; for x_s_r_t.pdf it
                                                    // is r.
                                                    receiverFaxId = items[2 + idx];
                                                }
                                                else
                                                {
                                                    // Short names get box number 0 and the FAX_DEFAULT
                                                    // sender.
                                                    boxLogRow.BoxNo = 0;
                                                    foreach (FAXSenderInfo faxSenderInfo in InternalDataControlSingleton.GetInstance().FaxSenderDataAccess.GetFAXSenderInfoList())
                                                    {
                                                        if (faxSenderInfo.FAXID.Equals(FAX_SENDERID_DEFAULT))
                                                        {
                                                            senderInfo = faxSenderInfo;
                                                            break;
                                                        }
                                                    }
                                                }

                                                boxLogRow.MfpIPAddress = mfpInfo.IPAddress;
                                                break;
                                            }
                                        }
                                        // The box row needs a transfer type other than None. If no
                                        // MFP matches, faxRecvFlg stays true and the row is
                                        // written with defaults for box and IP.
                                        if (faxRecvFlg)
                                        {
                                            boxLogRow.FileName = info.FileList[i];
                                            boxLogRow.Result = "Success";
                                            boxLogRow.SaveFilename = uri;
                                            boxLogRow.FileDate = receivedTime;
                                            boxLogRow.FileSize = fileSize;
                                            boxLogRow.ProtocolType = (byte)EnumProtocolType.Ftp;
                                            boxLogRow.HostName = ftpInfo.HostName;
                                            boxLogRow.User = ftpInfo.UserName;
                                            boxLogRow.Password = ftpInfo.Password;
                                            boxLogRow.Port = ftpInfo.PortNo;
                                            if (ftpInfo.IsPassive)
                                            {
                                                boxLogRow.FtpPassive = 1;
                                            }
                                            else
                                            {
                                                boxLogRow.FtpPassive = 0;
                                            }
                                            boxLogRow.RegistDate = DateTime.Now;
                                            boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);
                                            InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);
                                        }

                                        FaxLogDataSet FaxLog = new FaxLogDataSet();
                                        FaxLogDataSet.FaxLogRow fRow = FaxLog.FaxLog.NewFaxLogRow();
                                        fRow.Status = (byte)FaxLogStatus.RecvNetworStorageOut;
                                        fRow.ReceivedDate = receivedTime;
                                        // Here SenderFaxId takes senderInfo.FAXID, so a
                                        // provisional FAX_DEFAULT sender records that FAXID; the
                                        // Local and SMB path records it only for an exact match.
                                        fRow.SenderFaxId = senderInfo.FAXID;
                                        fRow.SenderCompany = senderInfo.CompanyName;
                                        fRow.SenderName = senderInfo.EmployeeName;
                                        fRow.SenderSection = senderInfo.SectionName;
                                        fRow.ReceiverFaxId = receiverFaxId;
                                        fRow.ReceiverMfpIP = mfp.IPAddress;
                                        fRow.SortFilePath = uri;
                                        fRow.FolderUser = ftpInfo.UserName;
                                        fRow.FolderPass = ftpInfo.Password;

                                        FaxLog.FaxLog.AddFaxLogRow(fRow);

                                        foreach (string NoticeInfoId in InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTrans.FAXTransSortInfo.NoticeInfoID).GroupIDList)
                                        {
                                            FaxLogDataSet.NoticeGroupRow noticeGroupRow = FaxLog.NoticeGroup.NewNoticeGroupRow();
                                            noticeGroupRow.SetParentRow(fRow);
                                            noticeGroupRow.NoticeGroupId = NoticeInfoId;
                                            NoticeGroupInfo noticeGroupInfo = InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeGroupInfo(NoticeInfoId);
                                            noticeGroupRow.NoticeGroup = noticeGroupInfo.GroupName;
                                            FaxLog.NoticeGroup.AddNoticeGroupRow(noticeGroupRow);
                                        }

                                        InternalDataControlSingleton.GetInstance().FaxLogOutput(FaxLog);
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Per-file failures land here; the remaining files are still
                                // uploaded.
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
                                // The failed work file is moved to the error folder. The log rows
                                // below then record Miss for the sort log.
                                ErrorSend(backupInfo.ErrorPath, basePath, info.WatchType);
                                if (logSetting.IsLogFunction)
                                {
                                    LogData logData = new LogData();
                                    Boolean notFlag = false;
                                    logData.LogDateTime = DateTime.Now.ToString();
                                    logData.Type = Convert.ToInt32(info.WatchType);
                                    if (info.WatchType == EnumCheckFolderType.Other)
                                    {
                                        WatchFilesInfoOther infoOther = (WatchFilesInfoOther)info;
                                        logData.CheckFolder = infoOther.OtherFileinfo.CheckFolder;
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckOtherNoticeFunction();
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                    {
                                        WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                            {
                                                logData.CheckFolder = mfpInfo.FAXTransferSetting.CheckFolder;
                                                break;
                                            }
                                        }
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTransNoticeFunction(infoFaxTrans.FAXTransSortInfo.DeviceID);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.Scan)
                                    {
                                        WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                        logData.CheckFolder = InternalDataControlSingleton.GetInstance().GetWatchFolder(EnumCheckFolderType.Scan, 0);
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckScanNoticeFunction(infoScan.IPAddress);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                    {
                                        WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckBoxNoticeFunction(infoBox.BoxSortInfo.DeviceID);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                    {
                                        WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                        notFlag = InternalDataControlSingleton.GetInstance().CheckFaxTSINoticeFunction(infoFaxTSI.FAXTSISortInfo.DeviceID);
                                    }

                                    // On failure SortFolder is the intended remote path, which may
                                    // not exist on the server.
                                    logData.SortFolder = uri;
                                    logData.PreFileName = info.FileList[i];
                                    logData.AfterFileName = errorFileNameForLog + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                                    if (notFlag)
                                    {
                                        strButtonName = "";
                                        List<string> strPopTempList = new List<string>();
                                        List<string> strMailTempList = new List<string>();

                                        if (sentPopupList != null)
                                        {
                                            foreach (string strPop in sentPopupList)
                                            {
                                                // 重複チェック
                                                if (!strPopTempList.Contains(strPop))
                                                {
                                                    if (strButtonName == "")
                                                    {
                                                        strButtonName = strPop;
                                                    }
                                                    else
                                                    {
                                                        strButtonName += ";" + strPop;
                                                    }
                                                    strPopTempList.Add(strPop);
                                                }
                                            }
                                        }
                                        if (sentMailList != null)
                                        {
                                            foreach (string strMail in sentMailList)
                                            {
                                                // 重複チェック
                                                if (!strMailTempList.Contains(strMail))
                                                {
                                                    if (strButtonName == "")
                                                    {
                                                        strButtonName = strMail;
                                                    }
                                                    else
                                                    {
                                                        strButtonName += ";" + strMail;
                                                    }
                                                }
                                                strMailTempList.Add(strMail);
                                            }
                                        }
                                        logData.NoticeName = strButtonName;
                                    }
                                    else
                                    {
                                        logData.NoticeName = "";
                                    }
                                    logData.Result = (int)LogResult.Miss;
                                    if (info.WatchType == EnumCheckFolderType.Other)
                                    {
                                        logData.MFPName = "";
                                    }
                                    else if (info.WatchType != EnumCheckFolderType.Scan)
                                    {
                                        strButtonName = "";
                                        switch (info.WatchType)
                                        {
                                            case EnumCheckFolderType.BoxPublic:
                                                strButtonName = ((WatchFilesInfoBox)info).BoxSortInfo.DeviceID;
                                                break;

                                            case EnumCheckFolderType.FaxTSI:
                                                strButtonName = ((WatchFilesInfoFaxTSI)info).FAXTSISortInfo.DeviceID;
                                                break;

                                            case EnumCheckFolderType.FaxTrans:
                                                strButtonName = ((WatchFilesInfoFaxTrans)info).FAXTransSortInfo.DeviceID;
                                                break;

                                            default:
                                                break;
                                        }

                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(strButtonName))
                                            {
                                                logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        WatchFilesInfoScan infoScan = (WatchFilesInfoScan)info;
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.IPAddress.Equals(infoScan.IPAddress))
                                            {
                                                logData.MFPName = string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                                                break;
                                            }
                                        }
                                    }
                                    SortLogControl logControl = new SortLogControl();
                                    logControl.LogOutput(logSetting, logData);

                                    BoxLogDataSet dataSet = new BoxLogDataSet();
                                    BoxLogDataSet.BoxLogRow newRow = dataSet.BoxLog.NewBoxLogRow();
                                    // Set false only for FaxTrans with transfer type None.
                                    Boolean faxRecvFlg = true;
                                    if (info.WatchType == EnumCheckFolderType.BoxPublic)
                                    {
                                        WatchFilesInfoBox infoBox = (WatchFilesInfoBox)info;
                                        newRow.BoxNo = infoBox.BoxSortInfo.BoxNo;
                                        foreach(MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoBox.BoxSortInfo.DeviceID))
                                            {
                                                newRow.MfpIPAddress = mfpInfo.IPAddress;
                                                break;
                                            }
                                        }
                                        newRow.FileName = info.FileList[i];
                                        newRow.Result = "Success";
                                        // This reads the work file after ErrorSend. If the file is
                                        // gone, the exception leaves this per-file catch and
                                        // reaches the outer one, which ends the remaining uploads.
                                        FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.RenameFileList[i]));
                                        newRow.FileDate = file.CreationTime;
                                        newRow.FileSize = file.Length;
                                        newRow.ProtocolType = (byte)EnumProtocolType.Ftp;
                                        newRow.User = ftpInfo.UserName;
                                        newRow.Password = ftpInfo.Password;
                                        newRow.Port = ftpInfo.PortNo;
                                        if (ftpInfo.IsPassive)
                                        {
                                            newRow.FtpPassive = 1;
                                        }
                                        else
                                        {
                                            newRow.FtpPassive = 0;
                                        }
                                        newRow.RegistDate = DateTime.Now;
                                        dataSet.BoxLog.AddBoxLogRow(newRow);
                                        InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                                    {
                                        WatchFilesInfoFaxTSI infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoFaxTSI.FAXTSISortInfo.DeviceID))
                                            {
                                                newRow.MfpIPAddress = mfpInfo.IPAddress;
                                                foreach (BOXInfo box in mfpInfo.BOXList)
                                                {
                                                    if (box.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                                                    {
                                                        newRow.BoxNo = box.BOXNo;
                                                        break;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        newRow.FileName = info.FileList[i];
                                        newRow.Result = "Success";
                                        FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.RenameFileList[i]));
                                        newRow.FileDate = file.CreationTime;
                                        newRow.FileSize = file.Length;
                                        newRow.ProtocolType = (byte)EnumProtocolType.Ftp;
                                        newRow.User = ftpInfo.UserName;
                                        newRow.Password = ftpInfo.Password;
                                        newRow.Port = ftpInfo.PortNo;
                                        if (ftpInfo.IsPassive)
                                        {
                                            newRow.FtpPassive = 1;
                                        }
                                        else
                                        {
                                            newRow.FtpPassive = 0;
                                        }
                                        dataSet.BoxLog.AddBoxLogRow(newRow);
                                        InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                    }
                                    else if (info.WatchType == EnumCheckFolderType.FaxTrans)
                                    {
                                        WatchFilesInfoFaxTrans infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                        foreach (MFPInfo mfpInfo in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                                        {
                                            if (mfpInfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                                            {
                                                if (mfpInfo.FAXTransferSetting.FAXTransferType == (int)FAXTransferType.None)
                                                {
                                                    faxRecvFlg = false;
                                                    break;
                                                }

                                                // idx comes from the split made before the upload; a
                                                // negative value gives box number 0.
                                                if (idx >= 0)
                                                {
                                                    foreach (BOXInfo box in mfpInfo.BOXList)
                                                    {
                                                        if (box.BOXUsed == (byte)FAXBOXUsed.ReceArchive)
                                                        {
                                                            newRow.BoxNo = box.BOXNo;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    newRow.BoxNo = 0;
                                                }
                                                newRow.MfpIPAddress = mfpInfo.IPAddress;
                                                break;
                                            }
                                        }
                                        if (faxRecvFlg)
                                        {
                                            newRow.FileName = info.FileList[i];
                                            newRow.Result = "Success";
                                            FileInfo file = new FileInfo(Path.Combine(info.WorkFolderPath, info.RenameFileList[i]));
                                            newRow.FileDate = file.CreationTime;
                                            newRow.FileSize = file.Length;
                                            newRow.ProtocolType = (byte)EnumProtocolType.Ftp;
                                            newRow.User = ftpInfo.UserName;
                                            newRow.Password = ftpInfo.Password;
                                            newRow.Port = ftpInfo.PortNo;
                                            if (ftpInfo.IsPassive)
                                            {
                                                newRow.FtpPassive = 1;
                                            }
                                            else
                                            {
                                                newRow.FtpPassive = 0;
                                            }
                                            newRow.RegistDate = DateTime.Now;
                                            dataSet.BoxLog.AddBoxLogRow(newRow);
                                            InternalDataControlSingleton.GetInstance().BoxLogOutput(dataSet);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures outside the per-file try, such as folder creation, end the whole loop
                // and return false.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
                // Leaving the loop here skips the remaining files, including any not yet uploaded.
                bSend = false;
            }

            // False means the loop was cut short; files handled before that keep their results.
            return bSend;
        }

        /// <summary>
        /// エラーフォルダへのエラーファイル移動
        /// </summary>
        public void ErrorSend(string errorPath, string filePath, EnumCheckFolderType SortType)
        {
            // Starts as a relative sub-folder and becomes the full error file path.
            string errorFilePath = "";
            try
            {
                // The error sub-folder is the type name followed by the current date, with month
                // and day padded to two digits. For example, month 3 and day 7 give "…0307" after
                // the year, as in "SCAN/<year>0307". Other types get no sub-folder.
                switch (SortType)
                {
                    case EnumCheckFolderType.Scan: // スキャン保存
                        errorFilePath = @"SCAN/" +
                                        DateTime.Now.Year + DateTime.Now.Month.ToString().PadLeft(2, '0') +
                                        DateTime.Now.Day.ToString().PadLeft(2, '0');
                        break;

                    case EnumCheckFolderType.Other: // その他機
                        errorFilePath = @"OTHER/" +
                                        DateTime.Now.Year + DateTime.Now.Month.ToString().PadLeft(2, '0') +
                                        DateTime.Now.Day.ToString().PadLeft(2, '0');
                        break;

                    case EnumCheckFolderType.BoxPublic: // ボックス公開機
                        errorFilePath = @"BOX/" +
                                        DateTime.Now.Year + DateTime.Now.Month.ToString().PadLeft(2, '0') +
                                        DateTime.Now.Day.ToString().PadLeft(2, '0');
                        break;

                    case EnumCheckFolderType.FaxTSI: // FAX受信保存（TSI）
                        errorFilePath = @"TSI/" +
                                        DateTime.Now.Year + DateTime.Now.Month.ToString().PadLeft(2, '0') +
                                        DateTime.Now.Day.ToString().PadLeft(2, '0');
                        break;

                    case EnumCheckFolderType.FaxTrans: // FAX受信転送
                        errorFilePath = @"FAX/" +
                                        DateTime.Now.Year + DateTime.Now.Month.ToString().PadLeft(2, '0') +
                                        DateTime.Now.Day.ToString().PadLeft(2, '0');
                        break;

                    default:
                        // Unknown types get no sub-folder, so the file goes directly into the
                        // error root.
                        break;
                }

                // An empty error path falls back to the user's Personal folder.
                if (errorPath == "")
                {
                    errorFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), errorFilePath);
                }
                else
                {
                    // For example E:\Err and SCAN/yyyyMMdd give E:\Err\SCAN/yyyyMMdd; Windows path
                    // APIs accept the mixed separators.
                    errorFilePath = Path.Combine(errorPath, errorFilePath);
                }

                // エラーフォルダ存在チェック
                if (!Directory.Exists(errorFilePath))
                {
                    // エラーフォルダ作成
                    Directory.CreateDirectory(errorFilePath);
                }

                // The target keeps the original file name. RenameCopy returns the name actually
                // used, which is kept in the static errorFileNameForLog for the log entry written
                // afterwards.
                errorFilePath = Path.Combine(errorFilePath, Path.GetFileName(filePath));
                // The lock is static, so two threads cannot pick the same error file name at once.
                // errorFileNameForLog is still shared by all instances, so it holds the most
                // recent move.
                lock (m_ErrorLockObject)
                {
                    RenameControl rename = new RenameControl();
                    errorFileNameForLog = rename.RenameCopy(filePath, errorFilePath);
                }
            }
            catch (Exception e)
            {
                // Errors here are only logged. Callers carry on and write their log entries using
                // whatever errorFileNameForLog last held.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
            }
        }

        /// <summary>
        /// 仕分けファイル格納先からの、ファイル一覧の取得
        /// </summary>
        /// <param name="info"></param>
        /// <param name="FolderName"></param>
        /// <returns></returns>
        public List<string> GetFileList(WatchFilesInfo info, string FolderName)
        {
            // Returns the names of the files in FolderName under the destination root that
            // SortFolder would use. An empty list means the folder is absent or the protocol is
            // unknown.
            List<string> fileList = new List<string>();
            string FolderPath = "";
            string strButtonName = "";
            InternalDataControl DataBase = InternalDataControlSingleton.GetInstance();
            WatchFilesInfoScan infoScan = new WatchFilesInfoScan();
            WatchFilesInfoOther infoOther = new WatchFilesInfoOther();
            SortInfo Sort = new SortInfo();
            RenameControl rename;
            ScanSortSetting scanSortSetting = new ScanSortSetting();
            UseButton useButton;
            WatchFilesInfoBox infoBox = new WatchFilesInfoBox();
            WatchFilesInfoFaxTrans infoFaxTrans = new WatchFilesInfoFaxTrans();
            WatchFilesInfoFaxTSI infoFaxTSI = new WatchFilesInfoFaxTSI();
            ScanSortInfo scanSortInfo = new ScanSortInfo();

            rename = new RenameControl();
            EnumCheckFolderType type = info.WatchType;
            switch (type)
            {
                // The destination is resolved as in SortFolder, except that a FaxTrans entry with
                // an empty SortInfoID is looked up directly, without falling back to the default
                // sender.
                case EnumCheckFolderType.Scan:
                    #region スキャン機型の処理
                    infoScan = (WatchFilesInfoScan)info;
                    // Same lookup as in SortFolder, but only the destination is resolved here;
                    // rename and notice settings are not read.
                    scanSortSetting = DataBase.SortDataAccess.GetScanSortSetting();

                    strButtonName = rename.GetButtonName(infoScan);

                    useButton = DataBase.PanelControlDataAccess.SelectUseButtonInfo(strButtonName);

                    if ((int)EnumScanSortDisplay.Directory == scanSortSetting.ScanSortDisplay)
                    {
                        string deviceId = "";
                        foreach (MFPInfo mfp in DataBase.PanelControlDataAccess.GetMFPList())
                        {
                            if (mfp.IPAddress.Equals(infoScan.IPAddress))
                            {
                                deviceId = mfp.DeviceID;
                                break;
                            }
                        }

                        string scanSortInfoId = DataBase.SortDataAccess.GetScanSortInfoId(deviceId);

                        foreach (ScanSortInfo info1 in scanSortSetting.ScanSortList)
                        {
                            if (info1.SortInfoID.Equals(scanSortInfoId))
                            {
                                scanSortInfo = info1;
                            }
                        }
                        Sort = DataBase.SortDataAccess.SelectSortInfo(scanSortInfo.SortInfoID);
                    }
                    else
                    {
                        Sort = DataBase.SortDataAccess.SelectSortInfo(useButton.SortInfoID);
                    }
                    break;
                #endregion

                case EnumCheckFolderType.Other:
                    #region その他機型の処理
                    infoOther = (WatchFilesInfoOther)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoOther.OtherFileinfo.SortInfoID);
                    break;
                #endregion

                case EnumCheckFolderType.BoxPublic:
                    #region ボックス公開機型の処理
                    infoBox = (WatchFilesInfoBox)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoBox.BoxSortInfo.SortInfoID);
                    break;
                #endregion

                case EnumCheckFolderType.FaxTrans:
                    #region FAX受信転送機型の処理
                    infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoFaxTrans.FAXTransSortInfo.SortInfoID);
                    break;
                #endregion

                case EnumCheckFolderType.FaxTSI:
                    #region FAX受信保存（TSI）機型の処理
                    infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoFaxTSI.FAXTSISortInfo.SortInfoID);
                    break;
                #endregion

                default:
                    break;
            }

            // The root path is built as SortFolder builds it, but the Local root is not created
            // here.
            switch (Sort.ProtocolType)
            {
                case (int)EnumProtocolType.Local:
                    {
                        #region LOCALの処理
                        // Local
                        FolderPath = Sort.LocalPath;
                        // 入力チェック
                        if (FolderPath.Substring(FolderPath.Length - 1) != Path.DirectorySeparatorChar.ToString())
                        {
                            // An empty LocalPath makes the Substring call throw, and GetFileList
                            // has no catch, so the exception reaches the caller.
                            FolderPath = FolderPath + Path.DirectorySeparatorChar;
                        }

                        if (info.WatchType == EnumCheckFolderType.Scan)
                        {
                            infoScan = (WatchFilesInfoScan)info;
                            if ((int)EnumScanSortDisplay.Directory == scanSortSetting.ScanSortDisplay)
                            {
                                FolderPath = Path.Combine(FolderPath, infoScan.CategoryPath.Replace('\\', Path.DirectorySeparatorChar));
                                // 入力チェック
                                if (FolderPath.Substring(FolderPath.Length - 1) != Path.DirectorySeparatorChar.ToString())
                                {
                                    FolderPath = FolderPath + Path.DirectorySeparatorChar;
                                }
                            }
                        }
                        break;
                    }
                #endregion

                case (int)EnumProtocolType.Smb:
                    {
                        #region SMBの処理
                        // SMB
                        FolderPath = @"\\" + Sort.SMBInfo.HostName + "\\" + Sort.SMBInfo.FilePath;

                        if (info.WatchType == EnumCheckFolderType.Scan)
                        {
                            infoScan = (WatchFilesInfoScan)info;
                            if (Convert.ToInt32(EnumScanSortDisplay.Directory) == scanSortSetting.ScanSortDisplay)
                            {
                                FolderPath = Path.Combine(FolderPath, infoScan.CategoryPath);
                            }
                        }
                        // 入力チェック
                        if (FolderPath.Substring(FolderPath.Length - 1) != Path.DirectorySeparatorChar.ToString())
                            {
                                FolderPath = FolderPath + Path.DirectorySeparatorChar;
                            }
                        break;
                    }
                #endregion

                case (int)EnumProtocolType.Ftp:
                    {
                        #region FTPの処理
                        // FTP
                        FolderPath = "ftp://" + Sort.FTPInfo.HostName + ":" + Sort.FTPInfo.PortNo.ToString() + "/" +
                            Sort.FTPInfo.FilePath;

                        // 入力チェック
                        if (Sort.FTPInfo.FilePath != "")
                        {
                            FolderPath += "/";
                        }

                        if (info.WatchType == EnumCheckFolderType.Scan)
                        {
                            infoScan = (WatchFilesInfoScan)info;
                            if (Convert.ToInt32(EnumScanSortDisplay.Directory) == scanSortSetting.ScanSortDisplay)
                            {
                                FolderPath = Path.Combine(FolderPath, infoScan.CategoryPath);
                                // 入力チェック
                                FolderPath += "/";
                            }
                        }
                        break;
                    }
                #endregion

                default:
                    break;
            }

            // The second switch lists the folder; it has no default, so an unknown protocol
            // returns the empty list.
            switch (Sort.ProtocolType)
            {
                case (int)EnumProtocolType.Local:
                    {
                        // An empty FolderName makes Path.Combine return the root itself.
                        DirectoryInfo di = new DirectoryInfo(Path.Combine(FolderPath, FolderName));
                        if (di.Exists)
                        {
                            // Only file names directly in the folder are listed, without paths or
                            // sub-folders.
                            foreach (FileInfo file in di.GetFiles())
                            {
                                fileList.Add(file.Name);
                            }
                        }
                        break;
                    }
                case (int)EnumProtocolType.Smb:
                    {
                        //ファイル一覧取得
                        SMBClient smbAccess = new SMBClient();
                        // The share must be connected before DirectoryInfo can read the UNC path.
                        // If GetFiles throws, the disconnect below is skipped.
                        smbAccess.ConnectDisk(FolderPath, Sort.SMBInfo.UserName, Sort.SMBInfo.Password);
                        DirectoryInfo di = new DirectoryInfo(Path.Combine(FolderPath, FolderName));
                        if (di.Exists)
                        {
                            foreach (FileInfo file in di.GetFiles())
                            {
                                fileList.Add(file.Name);
                            }
                        }
                        // The disconnect runs after listing, whether or not the folder existed.
                        smbAccess.DisConnectDisk(FolderPath, false);
                        break;
                    }
                case (int)EnumProtocolType.Ftp:
                    {
                        FTPClient ftpClient;
                        if (Sort.FTPInfo.IsAnonymous)
                        {
                            ftpClient = new FTPClient(Sort.FTPInfo.IsPassive);
                        }
                        else
                        {
                            ftpClient = new FTPClient(Sort.FTPInfo.UserName, Sort.FTPInfo.Password, Sort.FTPInfo.IsPassive);
                        }
                        string root = FolderPath;
                        // An empty FolderName lists the root itself. A missing sub-folder leaves
                        // the list empty.
                        if (FolderName.Length > 0)
                        {
                            // FolderName is passed to CheckExist without ReplaceUri, unlike the
                            // FTPSend checks.
                            if (ftpClient.CheckExist(root, FolderName))
                            {
                                root = Path.Combine(root, FolderName);
                                // The listing replaces the empty list, so an empty result from
                                // GetList is returned as is.
                                fileList = ftpClient.GetList(root, FTPClient.EnumGetListType.FileList);
                            }
                        }
                        else
                        {
                            fileList = ftpClient.GetList(root, FTPClient.EnumGetListType.FileList);
                        }
                        break;
                    }
            }
            return fileList;
        }

        /// <summary>
        /// 仕分けファイル格納先のフォルダパスの取得
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string GetFolderpath(WatchFilesInfo info)
        {
            // Returns the destination root as SortFolder builds it, with a trailing separator: a
            // backslash for Local and SMB, and "/" for FTP when a path or category is present.
            string FolderPath = "";
            string strButtonName = "";
            InternalDataControl DataBase = InternalDataControlSingleton.GetInstance();
            WatchFilesInfoScan infoScan = new WatchFilesInfoScan();
            WatchFilesInfoOther infoOther = new WatchFilesInfoOther();
            SortInfo Sort = new SortInfo();
            RenameControl rename;
            ScanSortSetting scanSortSetting = new ScanSortSetting();
            UseButton useButton;
            WatchFilesInfoBox infoBox = new WatchFilesInfoBox();
            WatchFilesInfoFaxTrans infoFaxTrans = new WatchFilesInfoFaxTrans();
            WatchFilesInfoFaxTSI infoFaxTSI = new WatchFilesInfoFaxTSI();
            ScanSortInfo scanSortInfo = new ScanSortInfo();

            rename = new RenameControl();
            // No default case: an unlisted type leaves Sort as a new SortInfo, and the protocol
            // switch then works from its defaults.
            switch (info.WatchType)
            {
                case EnumCheckFolderType.Scan:
                    infoScan = (WatchFilesInfoScan)info;
                    scanSortSetting = DataBase.SortDataAccess.GetScanSortSetting();

                    strButtonName = rename.GetButtonName(infoScan);

                    useButton = DataBase.PanelControlDataAccess.SelectUseButtonInfo(strButtonName);

                    if ((int)EnumScanSortDisplay.Directory == scanSortSetting.ScanSortDisplay)
                    {
                        string deviceId = "";
                        foreach (MFPInfo mfp in DataBase.PanelControlDataAccess.GetMFPList())
                        {
                            if (mfp.IPAddress.Equals(infoScan.IPAddress))
                            {
                                deviceId = mfp.DeviceID;
                                break;
                            }
                        }

                        string scanSortInfoId = DataBase.SortDataAccess.GetScanSortInfoId(deviceId);

                        foreach (ScanSortInfo info1 in scanSortSetting.ScanSortList)
                        {
                            if (info1.SortInfoID.Equals(scanSortInfoId))
                            {
                                scanSortInfo = info1;
                            }
                        }
                        Sort = DataBase.SortDataAccess.SelectSortInfo(scanSortInfo.SortInfoID);
                    }
                    else
                    {
                        Sort = DataBase.SortDataAccess.SelectSortInfo(useButton.SortInfoID);
                    }
                    break;
                case EnumCheckFolderType.Other:
                    infoOther = (WatchFilesInfoOther)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoOther.OtherFileinfo.SortInfoID);
                    break;
                case EnumCheckFolderType.BoxPublic:
                    infoBox = (WatchFilesInfoBox)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoBox.BoxSortInfo.SortInfoID);
                    break;
                case EnumCheckFolderType.FaxTrans:
                    infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoFaxTrans.FAXTransSortInfo.SortInfoID);
                    break;
                case EnumCheckFolderType.FaxTSI:
                    infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                    Sort = DataBase.SortDataAccess.SelectSortInfo(infoFaxTSI.FAXTSISortInfo.SortInfoID);
                    break;
            }

            // Same path rules as SortFolder; no folder is created or contacted.
            switch (Sort.ProtocolType)
            {
                case (int)EnumProtocolType.Local:
                    {
                        FolderPath = Sort.LocalPath;
                        // 入力チェック
                        if (FolderPath.Substring(FolderPath.Length - 1) != Path.DirectorySeparatorChar.ToString())
                        {
                            FolderPath = FolderPath + Path.DirectorySeparatorChar;
                        }

                        if (info.WatchType == EnumCheckFolderType.Scan)
                        {
                            infoScan = (WatchFilesInfoScan)info;
                            if ((int)EnumScanSortDisplay.Directory == scanSortSetting.ScanSortDisplay)
                            {
                                FolderPath = Path.Combine(FolderPath, infoScan.CategoryPath.Replace('\\', Path.DirectorySeparatorChar));
                                // 入力チェック
                                if (FolderPath.Substring(FolderPath.Length - 1) != Path.DirectorySeparatorChar.ToString())
                                {
                                    FolderPath = FolderPath + Path.DirectorySeparatorChar;
                                }
                            }
                        }
                        break;
                    }
                case (int)EnumProtocolType.Smb:
                    {
                        FolderPath = @"\\" + Sort.SMBInfo.HostName + "\\" + Sort.SMBInfo.FilePath;
                        if (info.WatchType == EnumCheckFolderType.Scan)
                        {
                            infoScan = (WatchFilesInfoScan)info;
                            if (Convert.ToInt32(EnumScanSortDisplay.Directory) == scanSortSetting.ScanSortDisplay)
                            {
                                FolderPath = Path.Combine(FolderPath, infoScan.CategoryPath);
                            }
                        }
                        // 入力チェック
                        if (FolderPath.Substring(FolderPath.Length - 1) != Path.DirectorySeparatorChar.ToString())
                        {
                            FolderPath = FolderPath + Path.DirectorySeparatorChar;
                        }
                        break;
                    }
                case (int)EnumProtocolType.Ftp:
                    {
                        FolderPath = "ftp://" + Sort.FTPInfo.HostName + ":" + Sort.FTPInfo.PortNo.ToString() + "/" + Sort.FTPInfo.FilePath;
                        // 入力チェック
                        if (Sort.FTPInfo.FilePath != "")
                        {
                            FolderPath += "/";
                        }

                        if (info.WatchType == EnumCheckFolderType.Scan)
                        {
                            infoScan = (WatchFilesInfoScan)info;
                            if (Convert.ToInt32(EnumScanSortDisplay.Directory) == scanSortSetting.ScanSortDisplay)
                            {
                                FolderPath = Path.Combine(FolderPath, infoScan.CategoryPath);
                                // 入力チェック
                                FolderPath += "/";
                            }
                        }
                        break;
                    }
            }

            // An unlisted protocol returns the empty string.
            return FolderPath;
        }

        /// <summary>
        /// MFP名（Ipアドレス付き）を取得する。
        /// </summary>
        /// <param name="infoScan"></param>
        /// <param name="info"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private string GetMFPName(WatchFilesInfoScan infoScan, WatchFilesInfo info,
            EnumCheckFolderType type)
        {
            // Scans are matched by IP address and other types by device id. Other types, or no
            // match, give "".
            switch (type)
            {
                case EnumCheckFolderType.Scan:
                    {
                        infoScan = (WatchFilesInfoScan)info;
                        // The first MFP whose IPAddress equals the scan's IP is returned, as name
                        // followed by IP in parentheses.
                        foreach (MFPInfo mfpInfo in InternalData.PanelControlDataAccess.GetMFPList())
                        {
                            if (mfpInfo.IPAddress.Equals(infoScan.IPAddress))
                            {
                                return string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                            }
                        }
                        break;
                    }
                default:
                    {
                        // Other and any unlisted type keep an empty DeviceId for the lookup below.
                        string DeviceId = "";
                        switch (type)
                        {
                            case EnumCheckFolderType.BoxPublic:
                                {
                                    // These casts assign the instance fields of the same names,
                                    // which keep their last values between calls.
                                    infoBox = (WatchFilesInfoBox)info;
                                    DeviceId = infoBox.BoxSortInfo.DeviceID;
                                    break;
                                }
                            case EnumCheckFolderType.FaxTSI:
                                {
                                    infoFaxTSI = (WatchFilesInfoFaxTSI)info;
                                    DeviceId = infoFaxTSI.FAXTSISortInfo.DeviceID;
                                    break;
                                }
                            case EnumCheckFolderType.FaxTrans:
                                {
                                    infoFaxTrans = (WatchFilesInfoFaxTrans)info;
                                    DeviceId = infoFaxTrans.FAXTransSortInfo.DeviceID;
                                    break;
                                }
                        }
                        // The first MFP whose DeviceID equals the device id is returned.
                        foreach (MFPInfo mfpInfo in InternalData.PanelControlDataAccess.GetMFPList())
                        {
                            if (mfpInfo.DeviceID.Equals(DeviceId))
                            {
                                return string.Format("{0}({1})", mfpInfo.MFPName, mfpInfo.IPAddress);
                            }
                        }
                        break;
                    }
            }
            return "";
        }

        /// <summary>
        /// エラーフォルダのパスを生成して返却する。
        /// </summary>
        /// <param name="errorPath">最上位候補フォルダ</param>
        /// <param name="SortType"></param>
        /// <returns></returns>
        public string GetErrorFolder(string errorPath, EnumCheckFolderType SortType)
        {
            // The path is joined with the path separator, for example "<errorPath>\SCAN\<yyyyMMdd>\temp".
            // For the Other type it would be "OTHER". It differs from the folder ErrorSend
            // creates, which uses shortened names such as BOX, TSI and FAX and has no "temp" part.
            List<string> errorFilePath = new List<string>();
            // An empty errorPath is dropped by Path.Combine, giving a relative path such as
            // SCAN\yyyyMMdd\temp, unlike ErrorSend, which falls back to the Personal folder.
            errorFilePath.Add(errorPath);
            // The kind's own name in upper case: EnumCheckFolderType also carries other names for
            // the same values, so ToString() could give one of those.
            errorFilePath.Add(new[] { "SCAN", "OTHER", "FAX", "BOX", "TSI", "FAXTRANS" }[(int)SortType]);
            // The date is today in yyyyMMdd form, the same digits ErrorSend builds by hand.
            errorFilePath.Add(DateTime.Now.ToString("yyyyMMdd"));
            errorFilePath.Add("temp");

            return Path.Combine(errorFilePath.ToArray());
        }
    }
}
