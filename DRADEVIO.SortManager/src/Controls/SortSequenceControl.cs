/*
 * Sends one batch of watched files through rename or backup, then sorting, then notices, choosing
 * the branch by WatchType. Each case casts the info object to its matching subclass. If that
 * type's rename check passes, RenameControl handles the files. Otherwise, when backup is enabled
 * with BackupType 0, each file in the work folder is backed up under a lock shared by all
 * instances, and FileList is reused as RenameFileList. The possibly replaced info object then goes
 * to SortFolderControl, with an error notice when sorting fails and a normal notice when that
 * type's notice check passes.
 */
using System;
using System.IO;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortManager.DataModels;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortManager.Controls
{
    //!
    //! @brief シーケンス制御コントロールクラス
    //!
    //! シーケンス制御コントロールクラスです。
    public class SortSequenceControl
    {
        /// <summary>
        /// One static lock is shared by all instances, so backups from concurrent jobs run one at a
        /// time.
        /// </summary>
        private static readonly Object m_BackupLockObject = new Object();
        /// <summary>
        /// Not read anywhere in this class.
        /// </summary>
        private const int FAXTRANS_ELEMENTCOUNT = 4;

        //!
        //! @brief コンストラクタ
        //!
        //! @return なし
        //!
        public SortSequenceControl()
        {
        }

        //!
        //! @brief シーケンス開始処理
        //!
        //! シーケンス開始処理
        //!
        //! @param  info 監視ファイル情報
        //!
        //! @return なし
        //!
        public void StartSequence(WatchFilesInfo info)
        {

            // One singleton reference serves both switches, the rename and backup checks in the
            // first and the notice checks in the second.
            InternalDataControl idc = InternalDataControlSingleton.GetInstance();

            // There is no default case, so a WatchType other than these five skips rename and
            // backup entirely and goes straight to sorting with whatever RenameFileList the caller
            // set.
            switch (info.WatchType)
            {
                // The info object must be the subclass that matches WatchType, or the cast throws
                // InvalidCastException.
                case EnumCheckFolderType.Scan:
                    //スキャンファイルリネーム機能
                    WatchFilesInfoScan wfiScan = (WatchFilesInfoScan)info;

                    // 可変IDファイルのリネーム機能
                    if (idc.CheckScanRenameFunction(wfiScan.IPAddress))
                    {

                        // The local is passed by ref, so RenameControl may replace the object. The
                        // assignment back to info after the branch carries that result on to
                        // SortFolder.
                        RenameControl rename = new RenameControl();
                        // When renaming is enabled, backup is skipped here, and RenameControl is
                        // expected to fill RenameFileList.
                        rename.ScanChangeFileName(ref wfiScan);
                    }
                    else
                    {
                        //バックアップ情報の取得
                        BackupInfo backup = idc.ProfessionalDataAccess.SelectBackupInfo();
                        // Backup happens here only when backup is enabled and BackupType is 0, and
                        // it runs before sorting.
                        if (backup.IsBackupFunction && backup.BackupType == 0)
                        {

                            // The lock is held for the whole loop, so all files of one batch are
                            // backed up before another batch's backup can begin.
                            lock (m_BackupLockObject)
                            {
                                BackupControl bc = new BackupControl();
                                // FileList holds bare file names, since the files were already
                                // moved into the work folder, so each one is joined with
                                // WorkFolderPath before backup.
                                foreach (string name in wfiScan.FileList)
                                {
                                    // For example, with WorkFolderPath W and FileList {"a.pdf",
                                    // "b.pdf"}, Backup is called for W\a.pdf and then W\b.pdf,
                                    // each with an empty third argument.
                                    string path = System.IO.Path.Combine(wfiScan.WorkFolderPath, name);
                                    // An exception from Backup leaves StartSequence at once. The
                                    // lock statement still releases the lock, but sorting and
                                    // notices for this batch are skipped.
                                    bc.Backup(backup, path, "", wfiScan.WatchType);
                                }
                            }
                        }
                        // Without a rename, the sorted names are the same as the original names.
                        // Both properties then share one list.
                        wfiScan.RenameFileList = wfiScan.FileList;
                    }
                    // Without this assignment, a replacement made by the rename call would be
                    // lost, and SortFolder would receive the original object.
                    info = wfiScan;
                    break;
                // Renaming here needs three things at once: the global Other rename setting,
                // IsReNameIDFile set, and a non-empty ReNameIDFile. Failing any of them takes the
                // backup path.
                case EnumCheckFolderType.Other:
                    //その他ファイルリネーム機能
                    WatchFilesInfoOther wfiOther = (WatchFilesInfoOther)info;

                    // 可変IDファイルのリネーム機能
                    if (idc.CheckOtherRenameFunction()
                        && wfiOther.OtherFileinfo.IsReNameIDFile
                        && wfiOther.OtherFileinfo.ReNameIDFile != "")
                    {

                        RenameControl rename = new RenameControl();
                        rename.OtherChangeFileName(ref wfiOther);
                    }
                    else
                    {
                        //バックアップ情報の取得
                        BackupInfo backup = idc.ProfessionalDataAccess.SelectBackupInfo();
                        // The same backup condition is repeated in all five cases, so changing the
                        // backup rule means editing each one.
                        if (backup.IsBackupFunction && backup.BackupType == 0)
                        {

                            lock (m_BackupLockObject)
                            {
                                BackupControl bc = new BackupControl();
                                foreach (string name in wfiOther.FileList)
                                {
                                    string path = System.IO.Path.Combine(wfiOther.WorkFolderPath, name);
                                    bc.Backup(backup, path, "", wfiOther.WatchType);
                                }
                            }
                        }
                        wfiOther.RenameFileList = wfiOther.FileList;
                    }
                    info = wfiOther;
                    break;
                // Box rename is decided per device, by the DeviceID held in BoxSortInfo.
                case EnumCheckFolderType.Box:
                    //ボックスファイルリネーム機能
                    WatchFilesInfoBox wfiBox = (WatchFilesInfoBox)info;

                    // 可変IDファイルのリネーム機能
                    if (idc.CheckBoxRenameFunction(wfiBox.BoxSortInfo.DeviceID))
                    {

                        RenameControl rename = new RenameControl();
                        rename.BoxChangeFileName(ref wfiBox);
                    }
                    else
                    {
                        //バックアップ情報の取得
                        BackupInfo backup = idc.ProfessionalDataAccess.SelectBackupInfo();
                        if (backup.IsBackupFunction && backup.BackupType == 0)
                        {

                            lock (m_BackupLockObject)
                            {
                                BackupControl bc = new BackupControl();
                                foreach (string name in wfiBox.FileList)
                                {
                                    string path = System.IO.Path.Combine(wfiBox.WorkFolderPath, name);
                                    bc.Backup(backup, path, "", wfiBox.WatchType);
                                }
                            }
                        }
                        wfiBox.RenameFileList = wfiBox.FileList;
                    }
                    info = wfiBox;
                    break;

                // FaxTrans needs both the per-device rename setting and a non-empty ReNameIDFile.
                // An empty name falls back to backup even when renaming is enabled.
                case EnumCheckFolderType.FaxTrans:
                    //TxFaxファイルリネーム機能
                    WatchFilesInfoFaxTrans wfiFaxTrans = (WatchFilesInfoFaxTrans)info;

                    // 可変IDファイルのリネーム機能
                    if (idc.CheckFaxTransRenameFunction(wfiFaxTrans.FAXTransSortInfo.DeviceID) &&
                            wfiFaxTrans.FAXTransSortInfo.ReNameIDFile != "")
                    {

                        RenameControl rename = new RenameControl();
                        rename.FaxTransChangeFileName(ref wfiFaxTrans);
                    }
                    else
                    {
                        //バックアップ情報の取得
                        BackupInfo backup = idc.ProfessionalDataAccess.SelectBackupInfo();
                        if (backup.IsBackupFunction && backup.BackupType == 0)
                        {

                            lock (m_BackupLockObject)
                            {
                                BackupControl bc = new BackupControl();
                                foreach (string name in wfiFaxTrans.FileList)
                                {
                                    string path = System.IO.Path.Combine(wfiFaxTrans.WorkFolderPath, name);
                                    bc.Backup(backup, path, "", wfiFaxTrans.WatchType);
                                }
                            }
                        }
                        wfiFaxTrans.RenameFileList = wfiFaxTrans.FileList;
                    }
                    info = wfiFaxTrans;
                    break;
                // Received-fax TSI renaming is decided only by the device setting, with no check
                // on the rename file name.
                case EnumCheckFolderType.FaxRxTSI:
                    //RxFax(TSI)ファイルリネーム機能
                    WatchFilesInfoFaxTSI wfiFaxTSI = (WatchFilesInfoFaxTSI)info;

                    // 可変IDファイルのリネーム機能
                    if (idc.CheckFaxTSIRenameFunction(wfiFaxTSI.FAXTSISortInfo.DeviceID))
                    {

                        RenameControl rename = new RenameControl();
                        rename.FaxTSIChangeFileName(ref wfiFaxTSI);
                    }
                    else
                    {
                        //バックアップ情報の取得
                        BackupInfo backup = idc.ProfessionalDataAccess.SelectBackupInfo();
                        if (backup.IsBackupFunction && backup.BackupType == 0)
                        {

                            lock (m_BackupLockObject)
                            {
                                BackupControl bc = new BackupControl();
                                foreach (string name in wfiFaxTSI.FileList)
                                {
                                    string path = System.IO.Path.Combine(wfiFaxTSI.WorkFolderPath, name);
                                    bc.Backup(backup, path, "", wfiFaxTSI.WatchType);
                                }
                            }
                        }
                        wfiFaxTSI.RenameFileList = wfiFaxTSI.FileList;
                    }
                    info = wfiFaxTSI;
                    break;

            }

            //仕分先になる要素を作成する
            SortFolderControl folderSort = new SortFolderControl();
            // ref lets SortFolder replace info. A false result sends the error notice, but the
            // normal notice below still runs.
            if (!folderSort.SortFolder(ref info))
            {
                //エラー処理に行く
                NoticeControl ns = new NoticeControl();
                // The error notice receives info as SortFolder left it, which may be a different
                // object from the one passed in.
                ns.SendErrorNotice(info);
            }

            // It starts false, so only a passing check in one of the cases below enables the
            // normal notice.
            bool noticeUseSet = false;

            // A WatchType not listed here leaves noticeUseSet false, so no notice is sent.
            switch (info.WatchType)
            {
                // The second switch casts info again, so SortFolder must keep the subclass that
                // matches WatchType, or the cast throws.
                case EnumCheckFolderType.Scan:
                    //スキャン通知機能
                    WatchFilesInfoScan wfiScan = (WatchFilesInfoScan)info;
                    // Scan notices are keyed by the device IP address, the same value used for the
                    // scan rename check.
                    noticeUseSet = idc.CheckScanNoticeFunction(wfiScan.IPAddress);
                    break;
                case EnumCheckFolderType.Other:
                    // Other has no device key, so a single global setting decides its notice.
                    noticeUseSet = idc.CheckOtherNoticeFunction();
                    break;
                case EnumCheckFolderType.Box:
                    WatchFilesInfoBox wfiBox = (WatchFilesInfoBox)info;
                    noticeUseSet = idc.CheckBoxNoticeFunction(wfiBox.BoxSortInfo.DeviceID);
                    break;
                case EnumCheckFolderType.FaxRxTSI:
                    WatchFilesInfoFaxTSI wfiFaxTSI = (WatchFilesInfoFaxTSI)info;
                    noticeUseSet = idc.CheckFaxTSINoticeFunction(wfiFaxTSI.FAXTSISortInfo.DeviceID);
                    break;
                case EnumCheckFolderType.FaxTrans:
                    WatchFilesInfoFaxTrans wfiFaxTrans = (WatchFilesInfoFaxTrans)info;
                    noticeUseSet = idc.CheckFaxTransNoticeFunction(wfiFaxTrans.FAXTransSortInfo.DeviceID);
                    break;
            }

            // This check does not depend on the sort result. If sorting failed and notices are
            // enabled, both the error notice and this notice are sent.
            if (noticeUseSet)
            {
                NoticeControl ns = new NoticeControl();
                ns.NoticeControlMain(info);
            }
        }

        //!
        //! @brief シーケンス停止処理
        //!
        //! シーケンス停止処理
        //!
        //! @param  info 監視ファイル情報
        //!
        //! @return なし
        //!
        public void StopSequence(WatchFilesInfo info)
        {
        }
    }
}
