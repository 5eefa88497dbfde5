/*
 * Sends sorting notices as TCP popup messages and SMTP mail after files are sorted, and error
 * notices when sorting fails. NoticeControlMain resolves the sort destination and notice setting
 * for the watch type, then calls SendPopup and SendMail; in scan directory mode it also walks the
 * category folder up to the root and notifies every setting registered for those folders. The
 * address and mail lists passed by ref are shared across those calls, so each recipient is
 * notified once per run. SendErrorNotice has the same shape, using ErrorSendPopup and
 * ErrorSendMail with a path under the configured error folder. Popup targets and ports come from
 * GetPopupList and GetPopupPortList as parallel lists, and SendContent writes each popup on its
 * own thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DRADEVIO.CommonControl.Access;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Notice;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortManager.DataModels;


namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// 通知のコントロールを行うコントロールクラス
    /// </summary>
    public class NoticeControl
    {
        /// <summary>
        /// 通知なしの設定
        /// </summary>
        private const string NonNoticeID = "NOTICE_NON";
        #region メンバ変数

        private const string FTP_STR = "ftp";
        #endregion


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoticeControl()
        {
        }

        /// <summary>
        /// コントロールのメイン部
        /// </summary>
        public void NoticeControlMain(WatchFilesInfo info)
        {
            // sendPopupPath is built per protocol below; userName and password stay empty unless
            // the SMB or FTP setting supplies login data, and when set they travel inside every
            // popup message.
            string sendPopupPath = "";
            string userName = "";
            string password = "";
            // Stays empty for a directory-mode scan with no matching scan sort entry; set to
            // NonNoticeID when an entry matches, so that only folder-level notices are sent.
            string noticeID = "";

            try
            {
                // Every settings lookup in this method goes through the shared singleton data
                // accessor.
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                // Each variable starts as an empty object, so a watch type the switch does not
                // handle leaves them non-null instead of unassigned.
                WatchFilesInfoScan scanInfo = new WatchFilesInfoScan();
                WatchFilesInfoOther other = new WatchFilesInfoOther();
                SortInfo sortSettingInfo = new SortInfo();
                ScanSortSetting scanSortSetting = new ScanSortSetting();
                List<string> sendPopuplist = new List<string>();
                List<string> sentMailList = new List<string>();
                WatchFilesInfoBox box = new WatchFilesInfoBox();
                WatchFilesInfoFaxTrans ft = new WatchFilesInfoFaxTrans();
                WatchFilesInfoFaxTSI tsi = new WatchFilesInfoFaxTSI();
                ScanSortInfo scanSortInfo = new ScanSortInfo();
                List<string> sortFolderList = new List<string>();

                //パターンから通知設定を取得
                switch (info.WatchType)
                {
                    case EnumCheckFolderType.Scan:
                        // The cast depends on the runtime type agreeing with WatchType; a mismatch
                        // throws InvalidCastException, which the outer catch logs, and no notice
                        // is sent.
                        scanInfo = (WatchFilesInfoScan)info;
                        //ボタンで文字分割するかボタンで分割するかを判定する。
                        scanSortSetting = accessor.SortDataAccess.GetScanSortSetting();
                        // Directory mode takes the sort destination from the scan sort entry of
                        // the device that sent the scan; the other mode takes it from the panel
                        // button that was used.
                        if (scanSortSetting.ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                        {
                            // The scan's IP address is matched against the registered devices to
                            // find the device ID; the outer break stops at the first device with
                            // that IP, whether or not a scan sort entry matched it.
                            List<MFPInfo> mfpList = accessor.PanelControlDataAccess.GetMFPList();
                            //IPからDeviceIDを検索する
                            foreach (MFPInfo mfpInfo in mfpList)
                            {
                                if (scanInfo.IPAddress.Equals(mfpInfo.IPAddress))
                                {
                                    foreach (ScanSortInfo scanSortInfoSearch in scanSortSetting.ScanSortList)
                                    {
                                        if (mfpInfo.DeviceID.Equals(scanSortInfoSearch.DeviceID))
                                        {
                                            scanSortInfo = scanSortInfoSearch;
                                            // Setting NonNoticeID here suppresses the device-level
                                            // notice later, because in directory mode notices come
                                            // from the per-folder NoticeList of this entry.
                                            noticeID = NonNoticeID;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }

                            // If no device or entry matched, scanSortInfo is still the empty
                            // object and its SortInfoID is looked up unchanged.
                            sortSettingInfo = accessor.SortDataAccess.SelectSortInfo(scanSortInfo.SortInfoID);
                        }
                        else
                        {
                            RenameControl renameControl = new RenameControl();
                            // RenameControl derives the button name from the scan info; the button
                            // record then supplies both the sort destination ID and the notice ID.
                            string buttonName = renameControl.GetButtonName(scanInfo);
                            UseButton btn = accessor.PanelControlDataAccess.SelectUseButtonInfo(buttonName);
                            sortSettingInfo = accessor.SortDataAccess.SelectSortInfo(btn.SortInfoID);
                            noticeID = btn.NoticeInfoID;
                        }
                        break;

                    // The remaining watch types each carry their own sort info, which holds the
                    // sort destination ID and the notice ID directly.
                    case EnumCheckFolderType.Other:
                        other = (WatchFilesInfoOther)info;
                        sortSettingInfo = accessor.SortDataAccess.SelectSortInfo(other.OtherFileinfo.SortInfoID);
                        noticeID = other.OtherFileinfo.NoticeInfoID;
                        break;
                    case EnumCheckFolderType.Box:
                        box = (WatchFilesInfoBox)info;
                        sortSettingInfo = accessor.SortDataAccess.SelectSortInfo(box.BoxSortInfo.SortInfoID);
                        noticeID = box.BoxSortInfo.NoticeInfoID;
                        break;
                    case EnumCheckFolderType.FaxTrans:
                        ft = (WatchFilesInfoFaxTrans)info;
                        sortSettingInfo = accessor.SortDataAccess.SelectSortInfo(ft.FAXTransSortInfo.SortInfoID);
                        noticeID = ft.FAXTransSortInfo.NoticeInfoID;
                        break;
                    case EnumCheckFolderType.FaxTSI:
                        tsi = (WatchFilesInfoFaxTSI)info;
                        sortSettingInfo = accessor.SortDataAccess.SelectSortInfo(tsi.FAXTSISortInfo.SortInfoID);
                        noticeID = tsi.FAXTSISortInfo.NoticeInfoID;
                        break;
                    // Unhandled types keep the empty SortInfo and the empty noticeID.
                    default:
                        break;
                }

                // With nothing sorted there is nothing to announce. This return also keeps the
                // later sortFolderList[0] reads in SendPopup and SendMail from running on an empty
                // list.
                if (info.SortFolderList.Count == 0)
                {
                    return;
                }

                // With no notice configured, processing stops, except for a directory-mode scan,
                // where folder-level notices in the scan sort entry may still apply.
                if (noticeID == NonNoticeID)
                {
                    if (info.WatchType != EnumCheckFolderType.Scan || scanSortSetting.ScanSortDisplay != (int)EnumScanSortDisplay.Directory)
                    {
                        return;
                    }
                }


                //ポップアップメッセージに設定するフォルダパスを取得(最終格納先)
                //プロトコルで分岐
                string localPath = "";
                // ProtocolType 0 uses the local path, 1 builds a UNC path from the SMB host and
                // path, and 2 builds an ftp URL. Any other value leaves both paths empty and the
                // credentials blank.
                switch (sortSettingInfo.ProtocolType)
                {
                    case 0:
                        sendPopupPath = sortSettingInfo.LocalPath;
                        // localPath keeps the destination root without the category; the category
                        // and button notice comparisons below are made against it.
                        localPath = sendPopupPath;
                        if (info.WatchType == EnumCheckFolderType.Scan && scanSortSetting.ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                            {
                            scanInfo = (WatchFilesInfoScan)info;
                            // In directory mode the scan's category subfolder is appended to the
                            // popup path.
                            sendPopupPath = Path.Combine(sendPopupPath, scanInfo.CategoryPath);
                        }
                        break;

                    case 1:
                        // Example: host "srv" and FilePath "share\docs" give "\\srv\share\docs".
                        sendPopupPath = @"\\" + sortSettingInfo.SMBInfo.HostName + @"\" + sortSettingInfo.SMBInfo.FilePath;
                        localPath = sendPopupPath;
                        if (info.WatchType == EnumCheckFolderType.Scan && scanSortSetting.ScanSortDisplay == Convert.ToInt32(EnumScanSortDisplay.Directory))
                        {
                            scanInfo = (WatchFilesInfoScan)info;
                            sendPopupPath = Path.Combine(sendPopupPath, scanInfo.CategoryPath);
                        }
                        // Credentials are passed on only when the SMB setting does not forbid
                        // sending login data.
                        if (!sortSettingInfo.SMBInfo.NotSendLoginData)
                        {
                            userName = sortSettingInfo.SMBInfo.UserName;
                            password = sortSettingInfo.SMBInfo.Password;
                        }
                        break;

                    case 2:
                        sendPopupPath = "ftp://" + sortSettingInfo.FTPInfo.HostName + ":" + sortSettingInfo.FTPInfo.PortNo.ToString() + @"/" + sortSettingInfo.FTPInfo.FilePath;

                        localPath = sendPopupPath;
                        if (sortSettingInfo.FTPInfo.FilePath != "")
                        {
                            sendPopupPath += "/";
                        }
                        if (info.WatchType == EnumCheckFolderType.Scan && scanSortSetting.ScanSortDisplay == Convert.ToInt32(EnumScanSortDisplay.Directory))
                        {
                            scanInfo = (WatchFilesInfoScan)info;
                            sendPopupPath = Path.Combine(sendPopupPath, scanInfo.CategoryPath);
                            sendPopupPath += "/";
                        }

                        // Anonymous FTP sends no credentials.
                        if (!sortSettingInfo.FTPInfo.IsAnonymous)
                        {
                            userName = sortSettingInfo.FTPInfo.UserName;
                            password = sortSettingInfo.FTPInfo.Password;
                        }
                        break;
                }


                //SMTPを取得
                SMTPInfo smtpInfo = accessor.NoticeDataAccess.SelectSMTPInfo();

                // The product type decides the popup format. SORTER uses the five-field message;
                // any other product uses the overload that adds a log number and group names.
                EnumApplicationProduct eProduct = new LisenceCommon().GetApplicationProduct();

                if (info.WatchType == EnumCheckFolderType.Scan)
                {
                    // The setting is fetched before the NonNoticeID check, but it is used only
                    // inside the branch where a notice is configured.
                    NoticeFolderSetting nfs = accessor.NoticeDataAccess.SelectNoticeFolderInfo(noticeID);
                    //通知する
                    if (noticeID != NonNoticeID)
                    { 
                        if (eProduct == EnumApplicationProduct.SORTER)
                        {
                            this.SendPopup(nfs, info.SortFolderList, ref sendPopuplist, userName, password);
                        }
                        else
                        {
                            this.SendPopup(nfs, info.SortFolderList, ref sendPopuplist, userName, password, "0");
                        }
                        // SendMail shares sentMailList with the folder-level calls below, so an
                        // address mailed here is skipped there, just as sendPopuplist skips popup
                        // targets.
                        this.SendMail(nfs, smtpInfo, ref sentMailList, info);
                    }
                    //カテゴリで通知ポップアップを通知する
                    if (scanSortSetting.ScanSortDisplay == (int)EnumScanSortDisplay.Directory)
                    {
                        // In directory mode, the notices registered for the category folder and
                        // for each of its ancestors are collected and sent, deepest folder first.
                        List<NoticeFolderSetting> popupList = new List<NoticeFolderSetting>();
                        string categorypath = scanInfo.CategoryPath;
                        // Example: category "A\B\C" with localPath "D:\out" checks "D:\out\A\B\C",
                        // then "D:\out\A\B", then "D:\out\A", and then the loop ends.
                        while (categorypath != "")
                        {
                            string categoryFullPath = Path.Combine(localPath, categorypath);

                            foreach (NoticeInfo noticeInfo in scanSortInfo.NoticeList)
                            {
                                if (sortSettingInfo.ProtocolType == 2)
                                {
                                    string folderpath = noticeInfo.FolderPath.Replace(@"\", "/");
                                    if (String.Compare(categoryFullPath.Replace(@"\", "/"), folderpath, true) == 0)
                                    {
                                        popupList.Add(accessor.NoticeDataAccess.SelectNoticeFolderInfo(noticeInfo.NoticeInfoID));
                                    }
                                }
                                else
                                {
                                    // Local and SMB paths are compared case-insensitively as
                                    // written, so a trailing separator on only one side makes them
                                    // differ.
                                    if (String.Compare(categoryFullPath, noticeInfo.FolderPath, true) == 0)
                                    {
                                        popupList.Add(accessor.NoticeDataAccess.SelectNoticeFolderInfo(noticeInfo.NoticeInfoID));
                                    }
                                }
                            }
                            if (popupList != null)
                            {
                                foreach (NoticeFolderSetting nfsin in popupList)
                                {
                                    // Folder entries whose notice setting is NonNoticeID are
                                    // skipped.
                                    if (nfsin.NoticeInfoID != NonNoticeID)
                                    {
                                        if (eProduct == EnumApplicationProduct.SORTER)
                                        {
                                            this.SendPopup(nfsin, info.SortFolderList, ref sendPopuplist, userName, password);
                                        }
                                        else
                                        {
                                            this.SendPopup(nfsin, info.SortFolderList, ref sendPopuplist, userName, password, "0");
                                        }
                                        this.SendMail(nfsin, smtpInfo, ref sentMailList, info);
                                    }
                                }
                            }

                            // The list is cleared so the next, shallower folder does not resend
                            // this folder's settings; repeat recipients are also skipped through
                            // the shared sent lists.
                            popupList.Clear();
                            // Trims the last path segment. An index of 0 (a leading backslash) or
                            // -1 (a single segment) ends the walk.
                            int index = categorypath.LastIndexOf("\\");
                            if (index > 0)
                            {
                                categorypath = categorypath.Substring(0, index);
                            }
                            else
                            {
                                categorypath = "";
                            }
                        }
                        //ボタン部通知ポップアップを通知する。
                        foreach (NoticeInfo noticeInfo in scanSortInfo.NoticeList)
                        {
                            // Button-level notices are those registered for the destination root
                            // itself, compared the same way as the category folders.
                            if (sortSettingInfo.ProtocolType == 2)
                            {
                                string baseFolderpath = localPath.Replace(@"\", "/");
                                string folderpath = noticeInfo.FolderPath.Replace(@"\", "/");
                                if (String.Compare(baseFolderpath, folderpath, true) == 0)
                                {
                                    popupList.Add(accessor.NoticeDataAccess.SelectNoticeFolderInfo(noticeInfo.NoticeInfoID));
                                }
                            }
                            else
                            {
                                if (String.Compare(localPath, noticeInfo.FolderPath, true) == 0)
                                {
                                    popupList.Add(accessor.NoticeDataAccess.SelectNoticeFolderInfo(noticeInfo.NoticeInfoID));
                                }
                            }
                        }

                        // popupList holds only root matches here, because it is either empty from
                        // the start or was cleared on the category loop's last pass.
                        if (popupList != null)
                        {
                            foreach (NoticeFolderSetting nfsbt in popupList)
                            {
                                if (nfsbt.NoticeInfoID != NonNoticeID)
                                {
                                    if (eProduct == EnumApplicationProduct.SORTER)
                                    {
                                        this.SendPopup(nfsbt, info.SortFolderList, ref sendPopuplist, userName, password);
                                    }
                                    else
                                    {
                                        this.SendPopup(nfsbt, info.SortFolderList, ref sendPopuplist, userName, password, "0");
                                    }
                                    this.SendMail(nfsbt, smtpInfo, ref sentMailList, info);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Non-scan watch types send one popup per sorted file, and each popup lists
                    // only that file.
                    NoticeFolderSetting nfs = accessor.NoticeDataAccess.SelectNoticeFolderInfo(noticeID);
                    foreach (string s in info.SortFolderList)
                    {
                        List<string> onlyone = new List<string>();
                        onlyone.Add(s);
                        if (eProduct == EnumApplicationProduct.SORTER)
                        {
                            this.SendPopup(nfs, onlyone, ref sendPopuplist, userName, password);
                        }
                        else
                        {
                            this.SendPopup(nfs, onlyone, ref sendPopuplist, userName, password, "0");
                        }

                        // Clearing the sent list lets every address receive one popup per file.
                        // Mail is then sent once, listing all files.
                        sendPopuplist.Clear();
                    }
                    this.SendMail(nfs, smtpInfo, ref sentMailList, info);
                }
            }
            catch (Exception exp)
            {
                // Any failure in lookup or sending is logged with its stack trace and swallowed,
                // so the caller is never told that notification failed.
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
        }

        /// <summary>
        /// エラー時にポップアップ、メールを送信する処理
        /// </summary>
        /// <param name="info">エラー情報</param>
        public void SendErrorNotice(WatchFilesInfo info)
        {
            // Defaults to true, so error notices go out when no registered device matches the
            // device ID or when the watch type is not handled.
            bool sendErrorNoticeFlag = true;
            string counterName = "";
            // userName and password stay empty throughout, so the error popup never carries
            // credentials.
            string deviceId = "";
            string userName = "";
            string password = "";
            string noticeID = "";

            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"[LogOutput] SendErrorNotice WatchType={info.WatchType}");

            try
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                WatchFilesInfoScan scanInfo = new WatchFilesInfoScan();
                WatchFilesInfoOther other = new WatchFilesInfoOther();
                SortInfo sortSettingInfo = new SortInfo();
                ScanSortSetting scanSortSetting = new ScanSortSetting();
                List<string> sendPopuplist = new List<string>();
                List<string> sentMailList = new List<string>();
                WatchFilesInfoBox box = new WatchFilesInfoBox();
                WatchFilesInfoFaxTrans ft = new WatchFilesInfoFaxTrans();
                WatchFilesInfoFaxTSI tsi = new WatchFilesInfoFaxTSI();
                ScanSortInfo scanSortInfo = new ScanSortInfo();
                List<string> sortFolderList = new List<string>();

                // エラー通知の情報を取得
                EnumCheckFolderType watchType = info.WatchType;
                switch (watchType)
                {
                    case EnumCheckFolderType.Box:
                        // counterName names the subfolder of the error folder that is used for
                        // this watch type.
                        counterName = "BOX";
                        box = (WatchFilesInfoBox)info;
                        sortSettingInfo = accessor.SortDataAccess.SelectSortInfo(box.BoxSortInfo.SortInfoID);
                        noticeID = box.BoxSortInfo.NoticeInfoID;
                        deviceId = box.BoxSortInfo.DeviceID;
                        foreach (MFPInfo mfp in accessor.PanelControlDataAccess.GetMFPList())
                        {
                            if (mfp.DeviceID == deviceId)
                            {
                                // Each device keeps a separate error-notice switch for each watch
                                // type; the first device with a matching ID decides.
                                sendErrorNoticeFlag = mfp.BOXSetting.IsSendErrorNotice;
                                break;
                            }
                        }
                        break;

                    case EnumCheckFolderType.FaxTrans:
                        counterName = "FAX";
                        ft = (WatchFilesInfoFaxTrans)info;

                        // 送信エラー通知の設定を取得する
                        deviceId = ft.FAXTransSortInfo.DeviceID;
                        accessor.SortDataAccess.SelectSortInfo(ft.FAXTransSortInfo.SortInfoID);
                        foreach (MFPInfo mfp in accessor.PanelControlDataAccess.GetMFPList())
                        {
                            if (mfp.DeviceID == deviceId)
                            {
                                sendErrorNoticeFlag = mfp.FAXTransferSetting.IsSendErrorNotice;
                                break;
                            }
                        }

                        // For fax transfer, the notice setting comes from the device's entry whose
                        // sender ID is "FAX_DEFAULT", not from the watch info.
                        foreach (FAXTransferSortInfo faxTransferSortInfo in accessor.SortDataAccess.FAXTransferSortSetting.FAXTransferSortList)
                        {
                            if (faxTransferSortInfo.DeviceID == deviceId
                                && faxTransferSortInfo.FAXSenderID == "FAX_DEFAULT")
                            {
                                noticeID = faxTransferSortInfo.NoticeInfoID;
                                break;
                            }
                        }
                        break;

                    case EnumCheckFolderType.FaxTSI:
                        counterName = "TSI";
                        tsi = (WatchFilesInfoFaxTSI)info;

                        // 送信エラー通知の設定を取得する
                        deviceId = tsi.FAXTSISortInfo.DeviceID;
                        accessor.SortDataAccess.SelectSortInfo(tsi.FAXTSISortInfo.SortInfoID);
                        foreach (MFPInfo mfp in accessor.PanelControlDataAccess.GetMFPList())
                        {
                            if (mfp.DeviceID == deviceId)
                            {
                                sendErrorNoticeFlag = mfp.FAXTSISetting.IsSendErrorNotice;
                                break;
                            }
                        }

                        // For TSI, the device's entry with an empty sender ID supplies the notice
                        // setting.
                        foreach (FAXTSISortInfo faxTransferSortInfo in accessor.SortDataAccess.FAXTSISortSetting.FAXTSISortList)
                        {
                            if (faxTransferSortInfo.DeviceID == deviceId
                                && faxTransferSortInfo.FAXSenderID == string.Empty)
                            {
                                noticeID = faxTransferSortInfo.NoticeInfoID;
                                break;
                            }
                        }
                        break;
                    default:
                        break;
                }

                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"[LogOutput] SendErrorNotice sendErrorNoticeFlag={sendErrorNoticeFlag}");

                // 送信エラー通知の設定が無い場合は処理終了
                if (!sendErrorNoticeFlag)
                {
                    return;
                }

                // 仕分けエラー格納先パスを取得
                string sendPopupPath = accessor.ProfessionalDataAccess.ProfessionalSetting.BackupInfo.ErrorPath;
                // Example: error path "D:\err" and counterName "FAX" give "D:\err\FAX"; an empty
                // counterName leaves the path unchanged.
                sendPopupPath = Path.Combine(sendPopupPath, counterName);

                //SMTPを取得
                SMTPInfo smtpInfo = accessor.NoticeDataAccess.SelectSMTPInfo();
                EnumApplicationProduct eProduct = new LisenceCommon().GetApplicationProduct();
                // noticeID stays empty when no matching entry was found and is passed to the
                // lookup as it is.
                NoticeFolderSetting nfs = accessor.NoticeDataAccess.SelectNoticeFolderInfo(noticeID);
                //ポップアップ＆メール送信　→搬送エラー通知とパスが違うので派生元のSendPopupは呼出さない
                this.ErrorSendPopup(nfs, sendPopupPath, userName, password, "0");
                // sentMailList is a new empty list here, so mail deduplication does not span
                // separate error notices.
                this.ErrorSendMail(nfs, smtpInfo, ref sentMailList, info);
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
        }

        /// <summary>
        /// ポップアップの送信
        /// </summary>
        /// <param name="noticeFolderSetting">通知先情報</param>
        /// <param name="userName">ユーザ名</param>
        /// <param name="password">パスワード</param>
        public void SendPopup(NoticeFolderSetting noticeFolderSetting, List<string> sortFolderList, ref List<string> sentPopupList, string userName, string password)
        {
            try
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                //フォルダパス
                string path = "";
                //ファイル名
                string event_filename = "";
                // 受信対象のポップアップ電文
                string sendPopupMessage;
                // Joins the file names with "|": "C:\out\a.pdf" and "C:\out\b.pdf" give
                // "a.pdf|b.pdf".
                foreach (string fileName in sortFolderList)
                {
                    if (event_filename == "")
                    {
                        event_filename += Path.GetFileName(fileName);
                    }
                    else
                    {
                        event_filename += @"|" + Path.GetFileName(fileName);
                    }
                }
                // Both the folder and the FTP test come from the first entry only. An entry
                // shorter than three characters throws, and the outer catch logs it.
                if (sortFolderList[0].Substring(0, 3) == FTP_STR)
                {
                    // For FTP, the directory part is changed to "/" and, like the file names,
                    // passed through FTPClient.ReplaceUri.
                    path = FTPClient.ReplaceUri(Path.GetDirectoryName(sortFolderList[0]).Replace(@"\", "/"));
                    event_filename = FTPClient.ReplaceUri(event_filename);
                }
                else
                {
                    // Other destinations are normalised to backslashes.
                    path = Path.GetDirectoryName(sortFolderList[0]).Replace(@"/", @"\");
                }
                //送信ポップアップ内容に設定する文字列を結合
                sendPopupMessage = noticeFolderSetting.MessageTitle + "\r\n" + path + "\r\n" + event_filename + "\r\n" + userName + "\r\n" + password;

                // The message built above has five CRLF-separated lines: title, folder, file
                // names, user name and password. The logged copy masks the password.
                accessor.Output(EnumSortApLogOutputType.DebugTrace, string.Format("受信ポップアップ電文:{0}", noticeFolderSetting.MessageTitle + "\r\n" + path + "\r\n" + event_filename + "\r\n" + userName + "\r\n" + "********"));

                // The two lists are parallel, with one entry per popup target, so index i pairs an
                // address with its group's port. A null from either getter means an error was
                // already logged, and nothing is sent.
                List<string> popupAddrList = this.GetPopupList(noticeFolderSetting);
                List<int> popupPortList = this.GetPopupPortList(noticeFolderSetting);

                if (popupAddrList != null
                    && popupPortList != null)
                {
                    for (int i = 0; i < popupAddrList.Count; i++)
                    {
                        try
                        {
                            // Addresses already in sentPopupList are skipped. The list is shared
                            // by ref with the caller, so it deduplicates across calls in the same
                            // run.
                            if (!sentPopupList.Contains(popupAddrList[i]))
                            {
                                sentPopupList.Add(popupAddrList[i]);
                                // Each popup goes out on a new thread, so this method returns
                                // before delivery and connection errors are only logged inside
                                // SendContent.
                                Thread thread = new Thread(new ParameterizedThreadStart(SendContent));
                                string[] data = new string[] 
                                { 
                                    popupAddrList[i], 
                                    popupPortList[i].ToString(), 
                                    sendPopupMessage 
                                };
                                // SendContent unpacks the array in this order: address, port,
                                // message.
                                thread.Start(data);
                            }
                        }
                        catch (Exception exp)
                        {
                            // A failure for one address is logged as a warning, and the loop moves
                            // on to the next address.
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Warn, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
        }

        /// <summary>
        /// ポップアップの送信(統合パネル版)
        /// </summary>
        /// <param name="noticeFolderSetting">通知先情報</param>
        /// <param name="userName">ユーザ名</param>
        /// <param name="password">パスワード</param>
        public void SendPopup(NoticeFolderSetting noticeFolderSetting, List<string> sortFolderList, ref List<string> sentPopupList, string userName, string password, string logNo)
        {
            try
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                //フォルダパス
                string path;
                //ファイル名
                string event_filename = "";
                // 受信対象のポップアップ電文
                string sendPopupMessage;
                foreach (string fileName in sortFolderList)
                {
                    if (event_filename == "")
                    {
                        event_filename += Path.GetFileName(fileName);
                    }
                    else
                    {
                        event_filename += @"|" + Path.GetFileName(fileName);
                    }
                }
                // Folder and file-name derivation is the same as in the five-argument overload,
                // including the reliance on the first entry.
                if (sortFolderList[0].Substring(0, 3) == FTP_STR)
                {
                    path = FTPClient.ReplaceUri(Path.GetDirectoryName(sortFolderList[0]).Replace(@"\", "/"));
                    event_filename = FTPClient.ReplaceUri(event_filename);
                }
                else
                {
                    path = Path.GetDirectoryName(sortFolderList[0]).Replace(@"/", @"\");
                }

                List<string> popupAddrList = this.GetPopupList(noticeFolderSetting);
                List<int> popupPortList = this.GetPopupPortList(noticeFolderSetting);

                if (popupAddrList != null
                    && popupPortList != null)
                {
                    for (int i = 0; i < popupAddrList.Count; i++)
                    {
                        try
                        {
                            if (!sentPopupList.Contains(popupAddrList[i]))
                            {
                                sentPopupList.Add(popupAddrList[i]);
                                string groupName = "";
                                // Collects the names of the setting's groups that contain this
                                // address, joined with "|". An address in groups named "Sales" and
                                // "Admin" gets "Sales|Admin"; groups with an empty name are left
                                // out.
                                foreach(string groupID in noticeFolderSetting.GroupIDList)
                                {
                                    NoticeGroupInfo groupInfo = accessor.NoticeDataAccess.SelectNoticeGroupInfo(groupID);
                                    // IsPopupGroupName resolves the group's host names again, so
                                    // each check may perform DNS lookups.
                                    if(groupInfo.GroupName != "" && IsPopupGroupName(groupID, popupAddrList[i]))
                                    {
                                        if(groupName == "")
                                        {
                                            groupName = groupInfo.GroupName;
                                        }
                                        else
                                        {
                                            groupName = groupName + "|" + groupInfo.GroupName;
                                        }
                                    }
                                }

                                //送信ポップアップ内容に設定する文字列を結合
                                sendPopupMessage = noticeFolderSetting.MessageTitle + "\r\n" + path + "\r\n" + event_filename + "\r\n" + userName + "\r\n" + password + "\r\n" + logNo + "\r\n" + groupName;

                                // The message has seven CRLF-separated lines: the five of the
                                // other overload plus the log number and the group names. It is
                                // built per address because the group names differ by address; the
                                // log masks the password.
                                accessor.Output(EnumSortApLogOutputType.DebugTrace, string.Format("受信ポップアップ電文:{0}", noticeFolderSetting.MessageTitle + "\r\n" + path + "\r\n" + event_filename + "\r\n" + userName + "\r\n" + "********" + "\r\n" + logNo + "\r\n" + groupName));

                                Thread thread = new Thread(new ParameterizedThreadStart(SendContent));
                                string[] data = new string[] 
                                { 
                                    popupAddrList[i], 
                                    popupPortList[i].ToString(), 
                                    sendPopupMessage 
                                };
                                thread.Start(data);
                            }
                        }
                        catch (Exception exp)
                        {
                            // Here a per-address failure is logged at Error level, unlike the Warn
                            // level in the other overload.
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
        }

        /// <summary>
        /// エラー用ポップアップの送信
        /// </summary>
        /// <param name="noticeFolderSetting">通知先情報</param>
        /// <param name="errorPath"> エラー格納先  </param>
        /// <param name="userName"> ユーザー名  </param>
        /// <param name="password"> パスワード </param>
        /// <param name="logNo"> ポップアップ表示用ログNo  </param>
        public void ErrorSendPopup(NoticeFolderSetting noticeFolderSetting, string errorPath, string userName, string password, string logNo)
        {
            string sendPopupMessage;
            List<string> sendPopuplist;
            List<int> popupPortList;

            // A fresh list is created on each call, so deduplication covers only the targets of
            // this call.
            List<string> sentPopupList = new List<string>();

            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, $"[LogOutput] ErrorSendPopup ");


            try
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();

                sendPopuplist = this.GetPopupList(noticeFolderSetting);
                popupPortList = this.GetPopupPortList(noticeFolderSetting);

                if (sendPopuplist != null
                    && popupPortList != null)
                {
                    for (int i = 0; i < sendPopuplist.Count; i++)
                    {
                        try
                        {
                            if (!sentPopupList.Contains(sendPopuplist[i]))
                            {
                                sentPopupList.Add(sendPopuplist[i]);

                                string groupName = "";
                                foreach (string groupID in noticeFolderSetting.GroupIDList)
                                {
                                    NoticeGroupInfo groupInfo = accessor.NoticeDataAccess.SelectNoticeGroupInfo(groupID);
                                    if (groupInfo.GroupName != "" && IsPopupGroupName(groupID, sendPopuplist[i]))
                                    {
                                        if (groupName == "")
                                        {
                                            groupName = groupInfo.GroupName;
                                        }
                                        else
                                        {
                                            groupName = groupName + "|" + groupInfo.GroupName;
                                        }
                                    }
                                }

                                //送信ポップアップ内容に設定する文字列を結合
                                sendPopupMessage = "仕分けエラー通知" + "\r\n" + errorPath + "\r\n" + "dummy.swk" + "\r\n" + userName + "\r\n" + password + "\r\n" + logNo + "\r\n" + groupName;

                                // The title and the file line are fixed strings, and the folder
                                // line is the error path built by the caller. The logged copy
                                // masks the password.
                                accessor.Output(EnumSortApLogOutputType.DebugTrace, string.Format("受信ポップアップ電文:{0}", "仕分けエラー通知" + "\r\n" + errorPath + "\r\n" + "dummy.swk" + "\r\n" + userName + "\r\n" + "********" + "\r\n" + logNo + "\r\n" + groupName));

                                Thread thread = new Thread(new ParameterizedThreadStart(SendContent));
                                string[] data = new string[]
                                { 
                                    sendPopuplist[i], 
                                    popupPortList[i].ToString(), 
                                    sendPopupMessage 
                                };
                                thread.Start(data);
                            }
                        }
                        catch (Exception exp)
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
        }

        /// <summary>
        /// 通知のポップ送信処理(スレッドにて送信を行う)
        /// </summary>
        /// <param name="sendInfoObj">送信情報</param>
        private void SendContent(object sendInfoObj)
        {
            // The argument is the three-element string array built by the popup senders, in
            // address, port, message order.
            string[] sendInfo = (string[])sendInfoObj;

            string ipAddress = sendInfo[0];
            string portNo = sendInfo[1];
            string popupMessage = sendInfo[2];

            try
            {
                // Connects synchronously on this worker thread. An empty or unresolvable address
                // or a refused connection throws, and the catch below logs it.
                using (TcpClient cli = new TcpClient(ipAddress, int.Parse(portNo)))
                {
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumSortApLogOutputType.Info, 
                        string.Format(
                            "サーバー({0}:{1})と接続しました({2}:{3})。",
                            ((System.Net.IPEndPoint)cli.Client.RemoteEndPoint).Address,
                            ((System.Net.IPEndPoint)cli.Client.RemoteEndPoint).Port,
                            ((System.Net.IPEndPoint)cli.Client.LocalEndPoint).Address,
                            ((System.Net.IPEndPoint)cli.Client.LocalEndPoint).Port));

                    // The message goes out as UTF-8 bytes with no length prefix or terminator.
                    // Disposing the stream and the client afterwards closes the connection.
                    byte[] Buffer = Encoding.UTF8.GetBytes(popupMessage);

                    using (NetworkStream stream = cli.GetStream())
                    {
                        stream.Write(Buffer, 0, Buffer.Length);
                        stream.Flush();
                    }
                }
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
        }

        /// <summary>
        /// メールの送信処理
        /// </summary>
        /// <param name="noticeFolderSetting">通知先情報</param>
        /// <param name="smtpInfo">SMTP情報</param>
        public void SendMail(NoticeFolderSetting noticeFolderSetting, SMTPInfo smtpInfo, ref List<string> sentMailList, WatchFilesInfo info)
        {
            string path = "";
            string bodyHead = "";
            bool sortFlg = false;
            List<Attachment> attachList = new List<Attachment>();

            try
            {
                // With SMTP disabled, nothing is built or sent, and the finally block has no
                // attachments to dispose.
                if (!smtpInfo.IsSMTPEnable)
                {
                    return;
                }

                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                MailMessage message = new MailMessage();
                // Body texts come from the message table under MAIL numbers 1 and 2; number 4 is
                // added later for oversized mail.
                bodyHead = accessor.MessageDataAccess.GetMessage("MAIL", 1, "SMA").Message;
                string bodyBase = accessor.MessageDataAccess.GetMessage("MAIL", 2, "SMA").Message;
                string bodyAttach = accessor.MessageDataAccess.GetMessage("MAIL", 3, "SMA").Message;
                message.From = new MailAddress(smtpInfo.SMTPFrom);
                message.Subject = noticeFolderSetting.MessageTitle;
                // sortFlg first records whether the destination is FTP, judged from the first
                // sorted entry. An empty list or an entry shorter than three characters throws
                // here, and the outer catch logs it.
                if (info.SortFolderList[0].Substring(0, 3) == FTP_STR)
                {
                    sortFlg = true;
                }
                else
                {
                    sortFlg = false;
                }

                string sortFolder = "";
                if (info.WatchType == EnumCheckFolderType.Scan)
                {
                    message.Body = bodyHead + "\r\n" + bodyBase + "\r\n";
                    foreach (string fileName in info.SortFolderList)
                    {
                        // Each sorted path is listed on its own line in angle brackets, for
                        // example "<C:\out\a.pdf>". Separators are changed to "/" for FTP and to
                        // "\" otherwise.
                        sortFolder = sortFolder + "<" + fileName + ">" + "\r\n";
                    }
                    if (sortFlg)
                    {
                        message.Body = message.Body + sortFolder.Replace(@"\", "/");
                    }
                    else
                    {
                        message.Body = message.Body + sortFolder.Replace(@"/", @"\");
                    }
                }
                else
                {
                    // The body produced here matches the scan case, with each path listed once per
                    // occurrence in SortFolderList.
                    message.Body = bodyHead + "\r\n" + bodyBase + "\r\n";

                    List<string> tempList = new List<string>();
                    foreach (string fileName in info.SortFolderList)
                    {
                        if (!tempList.Contains(fileName))
                        {
                            if (sortFlg)
                            {
                                path = path + Path.GetDirectoryName(fileName);
                                path = path.Insert(5, "/");//ftp://がftp:\となっているため6文字目に/を入れて戻す
                            }
                            else
                            {
                                path = path + Path.GetDirectoryName(fileName);
                                path = path.Replace(@"/", @"\");
                            }
                        }
                        tempList.Add(fileName);
                    }
                    foreach (string fileName in info.SortFolderList)
                    {
                        sortFolder = sortFolder + "<" + fileName + ">" + "\r\n";
                    }
                    if (sortFlg)
                    {
                        message.Body = message.Body + sortFolder.Replace(@"\", "/");
                    }
                    else
                    {
                        message.Body = message.Body + sortFolder.Replace(@"/", @"\");
                    }
                }

                int MailSizeHeader = InternalDataControlSingleton.GetInstance().ApplicationSetting.MailSizeHeader;
                int MailSizeBody = InternalDataControlSingleton.GetInstance().ApplicationSetting.MailSizeBody;
                // The size estimate starts from the configured header and body sizes in KB, so 10
                // and 20 give 30720 bytes.
                long temp = (Convert.ToInt64(MailSizeHeader) * 1024) + (Convert.ToInt64(MailSizeBody) * 1024);
                string WorkFolderPath = info.WorkFolderPath;
                // The work folder is only logged as present or missing; the result does not change
                // what is sent.
                if (!Directory.Exists(WorkFolderPath))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダ不明 path={0}", WorkFolderPath));
                }
                else
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダあり path={0}", WorkFolderPath));
                }

                {
                    foreach (string attachFile in info.AttachList)
                    {
                        // Missing attachment files are logged and skipped, and the mail is still
                        // sent.
                        if (File.Exists(attachFile))
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("ファイルあり path={0}", attachFile));
                            using (FileStream fs = new FileStream(attachFile,
                                System.IO.FileMode.Open,
                                System.IO.FileAccess.Read))
                            {
                                // The whole file is read so that its Base64 length can be added to
                                // the estimate. A 3000-byte file adds 4000 characters, making
                                // 34720 in the example.
                                byte[] tempBuff = new Byte[fs.Length];
                                fs.Read(tempBuff, 0, tempBuff.Length);
                                //byte型base64変換
                                long tempBase64 = Convert.ToBase64String(tempBuff).Length;
                                fs.Close();
                                temp = temp + tempBase64;
                            }

                            //Content-Type指定の必要があるため追加
                            //使用可能な添付ファイルMIMEを参照 https://learn.microsoft.com/ja-jp/previous-versions/dotnet/framework/mime-documentation/mime-types-by-content-type
                            //MIME Type一覧
                            //http://www.iana.org/assignments/media-types/media-types.xhtml

                            //ファイルのアタッチ
                            Attachment attachFileTemp = new Attachment(attachFile);

                            // The MIME type is read from the registry by file extension. Without
                            // one, a default ContentType is used.
                            string contentType = GetContentTypeByRegistry(Path.GetExtension(attachFile));
                            if(contentType != null)
                            {
                                attachFileTemp.ContentType = new ContentType(contentType);
                            }
                            else
                            {
                                attachFileTemp.ContentType = new ContentType();
                            }
                            // Mono keeps the attachment's name in its ContentType: give it again after the replacement.
                            attachFileTemp.Name = Path.GetFileName(attachFile);
                            // The attachments are built once and reused for every recipient, and
                            // they are disposed only in the finally block.
                            attachList.Add(attachFileTemp);
                        }
                        else
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("ファイル不明 path={0}", attachFile));
                        }
                    }
                    int SMTPLimitMailSize = smtpInfo.SMTPLimitMailSize;
                    // The limit is configured in MB, so 1 gives 1048576 bytes and the 34720-byte
                    // example fits.
                    long size = long.Parse(SMTPLimitMailSize.ToString()) * 1024 * 1024;
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("ファイルサイズ ={0},　上限 ={1}", temp.ToString(), size.ToString()));
                    // From here on, sortFlg no longer means FTP. True means the estimate exceeds
                    // the limit, and below it decides whether attachments are sent.
                    if (temp.CompareTo(size) <= 0)
                    {
                        sortFlg = false;
                    }
                    else
                    {
                        sortFlg = true;
                    }


                    SmtpClient client = new SmtpClient();
                    client.Host = smtpInfo.SMTPAddress;
                    client.Port = smtpInfo.SMTPPort;
                    // The setting is in seconds, while SmtpClient.Timeout takes milliseconds.
                    client.Timeout = smtpInfo.SMTPTimeout * 1000;
                    if (smtpInfo.IsSMTPAuthEnable)
                    {
                        client.Credentials = new NetworkCredential(smtpInfo.SMTPAccount, smtpInfo.SMTPPassword);
                    }

                    // Recipients from every group of the setting are gathered. An address in two
                    // groups appears twice and is deduplicated through sentMailList.
                    List<NoticeMailInfo> mailInfoList = new List<NoticeMailInfo>();
                    foreach (string groupID in noticeFolderSetting.GroupIDList)
                    {
                        foreach (NoticeMailInfo info2 in accessor.NoticeDataAccess.SelectNoticeGroupInfo(groupID).NoticeMailList)
                        {
                            mailInfoList.Add(info2);
                        }
                    }

                    // The plain body is saved because message.Body is reassigned for each
                    // recipient. mailMessageTemp2 is that body followed by the MAIL 4 text.
                    string body2 = message.Body;
                    string mailMessageTemp2 = accessor.MessageDataAccess.GetMessage("MAIL", 4, "SMA").Message;
                    mailMessageTemp2 = body2 + "\r\n" + mailMessageTemp2 + "\r\n";
                    foreach (NoticeMailInfo mailInfo in mailInfoList)
                    {
                        // Attachments are cleared at the start of each pass, so one recipient's
                        // files never carry over to the next.
                        message.Attachments.Clear();

                        // 添付ファイルあり
                        if (mailInfo.IsAttachment)
                        {
                            //送信添付ファイルフォルダに設定ファイルを格納してファイルサイズが上限サイズを超える場合
                            if (sortFlg)
                            {
                                // When the estimate is over the limit, recipients who want
                                // attachments get the extended body and no files.
                                message.Body = mailMessageTemp2;
                                message.Attachments.Clear();
                            }
                            else
                            {
                                message.Body = body2;
                                foreach (Attachment tempAttach in attachList)
                                {
                                    message.Attachments.Add(tempAttach);
                                }
                            }
                        }
                        // 添付ファイルなし
                        else
                        {
                            // Recipients without the attachment option always get the plain body
                            // and no files.
                            message.Body = body2;
                            message.Attachments.Clear();
                        }
                        try
                        {
                            // The address is recorded before sending, so a failed send is logged
                            // and is not retried by later calls that share the list.
                            if (!sentMailList.Contains(mailInfo.MailAddress))
                            {
                                sentMailList.Add(mailInfo.MailAddress);
                                message.To.Clear();
                                message.To.Add(new MailAddress(mailInfo.MailAddress));
                                client.Send(message);
                            }
                        }
                        catch (Exception exp)
                        {
                            accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
            finally
            {
                // Disposing the attachments releases the file resources the Attachment objects
                // hold. attachList is created before the try, so it is never null here.
                if (attachList != null)
                {
                    foreach (Attachment tempAttach in attachList)
                    {
                        tempAttach.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// メールの送信処理
        /// </summary>
        /// <param name="noticeFolderSetting">通知先情報</param>
        /// <param name="smtpInfo">SMTP情報</param>
        public void ErrorSendMail(NoticeFolderSetting noticeFolderSetting, SMTPInfo smtpInfo, ref List<string> sentMailList, WatchFilesInfo info)
        {
            string path = "";
            string bodyHead = "";
            try
            {
                if (!smtpInfo.IsSMTPEnable)
                {
                    return;
                }

                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                string counterName = "";
                // Only fax transfer and TSI get a subfolder name. For any other watch type,
                // counterName stays empty and the path is the error folder itself.
                if (info.WatchType == EnumCheckFolderType.FaxTrans)
                {
                    counterName = "FAX";
                }
                else if (info.WatchType == EnumCheckFolderType.FaxTSI)
                {
                    counterName = "TSI";
                }
                // 仕分けエラー格納先パス
                string sendPopupPath = accessor.ProfessionalDataAccess.ProfessionalSetting.BackupInfo.ErrorPath;
                // Example: "D:\err" with "TSI" gives "D:\err\TSI".
                sendPopupPath = Path.Combine(sendPopupPath, counterName);

                // メール作成
                MailMessage message = new MailMessage();
                // The heading uses MAIL message 5, and the error folder path follows it on the
                // next line.
                bodyHead = accessor.MessageDataAccess.GetMessage("MAIL", 5, "SMA").Message;
                string bodyBase = accessor.MessageDataAccess.GetMessage("MAIL", 2, "SMA").Message;
                string bodyAttach = accessor.MessageDataAccess.GetMessage("MAIL", 3, "SMA").Message;
                message.From = new MailAddress(smtpInfo.SMTPFrom);
                message.Subject = "仕分けエラー通知";
                string sortFolder = "";
                // The listed paths are appended right after the error path with no line break:
                // "D:\err\FAX" followed by "<C:\in\a.tif>" reads "D:\err\FAX<C:\in\a.tif>".
                message.Body = bodyHead + "\r\n" + sendPopupPath;
                List<string> folderTempList = new List<string>();
                foreach (string fileName in info.SortFolderList)
                {
                    if (!folderTempList.Contains(fileName))
                    {
                        path = path + Path.GetDirectoryName(fileName);
                        path = path.Replace(@"/", @"\");
                    }
                    folderTempList.Add(fileName);
                }
                foreach (string fileName in info.SortFolderList)
                {
                    sortFolder = sortFolder + "<" + fileName + ">" + "\r\n";
                }
                message.Body = message.Body + sortFolder.Replace(@"/", @"\");

                int MailSizeHeader = InternalDataControlSingleton.GetInstance().ApplicationSetting.MailSizeHeader;
                int MailSizeBody = InternalDataControlSingleton.GetInstance().ApplicationSetting.MailSizeBody;
                // Error mail carries no attachments, so the estimate counts only the configured
                // header and body sizes. It and the limit are only written to the debug log.
                long temp = (Convert.ToInt64(MailSizeHeader) * 1024) + (Convert.ToInt64(MailSizeBody) * 1024);

                string WorkFolderPath = info.WorkFolderPath;
                if (!Directory.Exists(WorkFolderPath))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダ不明 path={0}", WorkFolderPath));
                }
                else
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("作業フォルダあり path={0}", WorkFolderPath));
                }
                {
                    int SMTPLimitMailSize = smtpInfo.SMTPLimitMailSize;
                    long size = long.Parse(SMTPLimitMailSize.ToString()) * 1024 * 1024;
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("ファイルサイズ ={0},　上限 ={1}", temp.ToString(), size.ToString()));


                    SmtpClient client = new SmtpClient();
                    client.Host = smtpInfo.SMTPAddress;
                    client.Port = smtpInfo.SMTPPort;
                    client.Timeout = smtpInfo.SMTPTimeout * 1000;
                    if (smtpInfo.IsSMTPAuthEnable)
                    {
                        client.Credentials = new NetworkCredential(smtpInfo.SMTPAccount, smtpInfo.SMTPPassword);
                    }

                    List<NoticeMailInfo> mailInfoList = new List<NoticeMailInfo>();
                    foreach (string groupID in noticeFolderSetting.GroupIDList)
                    {
                        foreach (NoticeMailInfo info2 in accessor.NoticeDataAccess.SelectNoticeGroupInfo(groupID).NoticeMailList)
                        {
                            mailInfoList.Add(info2);
                        }
                    }

                    // Every recipient gets the same message. sentMailList skips addresses already
                    // mailed through the list passed in.
                    foreach (NoticeMailInfo mailInfo in mailInfoList)
                    {
                        try
                        {
                            if (!sentMailList.Contains(mailInfo.MailAddress))
                            {
                                sentMailList.Add(mailInfo.MailAddress);
                                message.To.Clear();
                                message.To.Add(new MailAddress(mailInfo.MailAddress));
                                client.Send(message);
                            }
                        }
                        catch (Exception exp)
                        {
                            accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
        }

        /// <summary>
        /// 送信先ポップアップアドレスリストを取得
        /// </summary>
        /// <param name="noticeFolderSetting">通知フォルダ設定情報</param>
        /// <returns>送信先ポップアップアドレスリスト</returns>
        public List<string> GetPopupList(NoticeFolderSetting noticeFolderSetting)
        {
            try
            {
                List<string> popupList = new List<string>();
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                foreach (string groupID in noticeFolderSetting.GroupIDList)
                {
                    NoticeGroupInfo gInfo = accessor.NoticeDataAccess.SelectNoticeGroupInfo(groupID);
                    for (int j = 0; j < gInfo.PopupList.Count; j++)
                    {
                        // An entry without a dot is treated as a host name and resolved. Dotted
                        // entries, which include IPv4 addresses and qualified names, are used as
                        // written.
                        if (gInfo.PopupList[j].IndexOf(".") < 0)
                        {
                            //ドメインから分解
                            try
                            {
                                IPAddress[] addressList = Dns.GetHostAddresses(gInfo.PopupList[j]);
                                string ip = "";
                                foreach (IPAddress address in addressList)
                                {
                                    // The first address whose text has no colon, which is the
                                    // first IPv4 one, is used. If there is none, an empty string
                                    // is added.
                                    if (!address.ToString().Contains(":"))
                                    {
                                        ip = address.ToString();
                                        break;
                                    }
                                }
                                popupList.Add(ip);
                            }
                            catch (Exception ex)
                            {
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Warn, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                                // An empty entry is added on failure so the list stays
                                // index-aligned with GetPopupPortList.
                                popupList.Add("");
                            }
                        }
                        else
                        {
                            popupList.Add(gInfo.PopupList[j]);
                        }
                    }
                }
                return popupList;
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                // null signals failure; the popup senders check for it and send nothing.
                return null;
            }
        }

        /// <summary>
        /// 指定のグループ名になるか
        /// </summary>
        /// <param name="groupID">グループID</param>
        /// <param name="ipaddress">IP</param>
        public bool IsPopupGroupName(string groupID, string ipaddress)
        {
            // Returns true when ipaddress equals any popup entry of the group. Dotless entries are
            // resolved the same way as in GetPopupList, so resolved addresses compare equal.
            bool returnFlag = false;
            try
            {
                NoticeGroupInfo gInfo = InternalDataControlSingleton.GetInstance().NoticeDataAccess.SelectNoticeGroupInfo(groupID);

                for (int j = 0; j < gInfo.PopupList.Count; j++)
                {
                    if (gInfo.PopupList[j].IndexOf(".") < 0)
                    {
                        //ドメインから分解
                        try
                        {
                            IPAddress[] addressList = Dns.GetHostAddresses(gInfo.PopupList[j]);
                            string ip = "";
                            foreach (IPAddress address in addressList)
                            {
                                if (!address.ToString().Contains(":"))
                                {
                                    ip = address.ToString();
                                    break;
                                }
                            }
                            // A host that resolves to no IPv4 address leaves ip empty, and an
                            // empty ip matches only an empty ipaddress.
                            if(ipaddress.Equals(ip))
                            {
                                returnFlag = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Warn, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                        }
                    }
                    else if (ipaddress.Equals(gInfo.PopupList[j]))
                    {
                        returnFlag = true;
                    }
                }
            }
            catch (Exception exp)
            {
                // On error the result is false, so this group's name is left out of the popup.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
            }
            return returnFlag;
        }

        /// <summary>
        /// 送信先ポート番号リストを取得
        /// </summary>
        /// <param name="noticeFolderSetting">通知フォルダ設定情報</param>
        /// <returns>送信先ポート番号リスト</returns>
        public List<int> GetPopupPortList(NoticeFolderSetting noticeFolderSetting)
        {
            try
            {
                List<int> portList = new List<int>();
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                foreach (string groupID in noticeFolderSetting.GroupIDList)
                {
                    NoticeGroupInfo gInfo = accessor.NoticeDataAccess.SelectNoticeGroupInfo(groupID);
                    // Adds one port per popup entry, always the group's single port, so the list
                    // lines up with GetPopupList entry for entry.
                    for (int j = 0; j < gInfo.PopupList.Count; j++)
                    {
                        portList.Add(gInfo.Port);
                    }
                }
                return portList;
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// 送信先メールアドレスリストを取得
        /// </summary>
        /// <param name="noticeFolderSetting">通知フォルダ設定情報</param>
        /// <returns>送信先メールアドレスリスト</returns>
        public List<string> GetMailList(NoticeFolderSetting noticeFolderSetting)
        {
            try
            {
                List<string> mailList = new List<string>();
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                // Returns every group's addresses in group order, with duplicates kept; on error
                // it returns null.
                foreach (string groupID in noticeFolderSetting.GroupIDList)
                {
                    List<NoticeMailInfo> mailInfoList = accessor.NoticeDataAccess.SelectNoticeGroupInfo(groupID).NoticeMailList;
                    foreach (NoticeMailInfo mailInfo in mailInfoList)
                    {
                        mailList.Add(mailInfo.MailAddress);
                    }
                }
                return mailList;
            }
            catch (Exception exp)
            {
                InternalDataControl accessor = InternalDataControlSingleton.GetInstance();
                accessor.Output(EnumSortApLogOutputType.Error, exp.StackTrace + "\r\n[メッセージ]" + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Opens the extension key, for example ".pdf", under HKEY_CLASSES_ROOT and returns its
        /// "Content Type" value, or null when the key is absent.
        /// </summary>
        private string GetContentTypeByRegistry(string exists)
        {
            string contentType = null;

            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(exists);

            if(registryKey == null)
            {
                return contentType;
            }

            // GetValue returns null for a missing value, and the cast passes that null through to
            // the caller.
            contentType = (string)registryKey.GetValue("Content Type");

            registryKey.Close();

            return contentType;
        }
    }
}
