/*
 * Turns stored rename settings into new file names and relative destination folder paths for the
 * scan, other-application, box, FAX transfer and FAX TSI watchers, and renames files inside each
 * watcher's work folder. Names are built element by element through AddAnyString and the date and
 * time helpers: the first element replaces the text and later ones append after a delimiter. The
 * change methods build each file's name, resolve clashes through GetDuplicationName, move the
 * file, and record names in RenameFileList and BaseRenameList; on failure they log and send the
 * file to the error path. When backup is on, backup and move run under one static lock shared by
 * all instances. Settings and lookups come from InternalDataControlSingleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DRADEVIO.SortManager.DataModels;
using DRADEVIO.SortManager.Definition;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.ReName;
using System.IO;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortManager.Controls;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortDataModels.FaxSender;
using DRADEVIO.SortDataModels.Notice;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.LogManager.DataAccess;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// リネーム制御クラスです。
    /// </summary>
    public class RenameControl
    {
        /// <summary>
        /// Static, so every RenameControl instance shares this lock. Backup and rename run under it
        /// as one step, so they stay serialized across watchers.
        /// </summary>
        protected static readonly object m_BackupLockObject = new object();
        /// <summary>待機時間</summary>
        private const Int32 m_WaitTime = 30;
        /// <summary>
        /// 年
        /// </summary>
        private const String STR_YEAR = "年";
        /// <summary>
        /// 月
        /// </summary>
        private const String STR_MONTH = "月";
        /// <summary>
        /// 日
        /// </summary>
        private const String STR_DAY = "日";

        /// <summary>
        /// FAXSenderID of the fallback sender entry. It is used when a file name yields no matching
        /// sender FAX number.
        /// </summary>
        private const String FAX_SENDERID_DEFAULT = "FAX_DEFAULT";
        /// <summary>
        /// FAX and box file names are split on "_" and read from the last four parts. Extra
        /// underscores earlier in the name only shift the start index.
        /// </summary>
        private const Int32 FAXTRANS_ELEMENTCOUNT = 4;
        /// <summary>
        /// BOXUsed value that a box must have to match in FaxTSIChangeFileName.
        /// </summary>
        private const Int32 BOX_USED_FAX_TSI = 1;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public RenameControl()
        {
        }

        /// <summary>
        /// 対象ファイル名取得処理
        /// </summary>
        /// <param name="infoScan">監視情報</param>
        /// <param name="layer">レイヤ</param>
        /// <returns>結果</returns>
        public string GetScanFolderName(WatchFilesInfoScan infoScan, Int32 layer)
        {
            // Stays true until the first checked element is written. The first element replaces
            // the name; later ones are appended after the delimiter.
            Boolean iszero = true;
            // One index serves the character-stripping loops of every layer case and, later, the
            // element-check loop; each for statement sets it back to 0 before use, so no value
            // carries between loops.
            Int32 i = 0;
            // Filled by GetButtonName only once a rename list exists for the layer. It selects the
            // button's settings and is also the text that element 5 writes into the name.
            String buttonName = "";
            // Stays "" when the button has folder renaming off or the display value is neither
            // horizontal nor vertical. A "" value selects the default scan element list further
            // down.
            String renameID = "";
            //リネーム設定ID
            String folderNamecurrent = "";
            // Holds the element numbers, as text, that the control file enables for this layer. If
            // it is still null after the switch, this layer has no folder name.
            String[] renamelist = null;
            //リネーム設定内Noリスト
            String anyString = "";

            InternalDataControl intdata;

            // Settings of the button that started the job, found by the name GetButtonName
            // returns; it supplies IsReNameFolder and the two folder ID lists.
            UseButton buttonInfo;
            // Either a stored setting or a default list built here. Its IsChecked flags are
            // overwritten from renamelist before any element is written.
            ReNameList ReNamedata;
            // Used only to build the default element list when the button has no rename ID for
            // this layer.
            CombinationElement combinationElement;
            // The cast assumes CtrlFile2 is a ControlFile2. Any other type throws here, outside
            // the try block.
            ControlFile2 ctrlFile2 = (ControlFile2)infoScan.CtrlFile2;
            //条件追加
            Boolean isConditional = true;
             // Everything after the cast is guarded. A missing setting, a button ID list shorter
             // than layer+1 or a JcfJobID too short for the date format is logged, and the name
             // built so far is returned.
             try
            {
                // Layers 0 to 4 read CTL_RENFLD1 to CTL_RENFLD5. Any other layer leaves renamelist
                // null, so the method returns "".
                switch (layer)
                {
                    // The five layer cases run the same loop and differ only in the ValueList IDs
                    // and properties they read, so a change to one case belongs in all five.
                    case 0:
                        // Any rename list or free string already found for this layer is
                        // overwritten by a later entry with the same ID.
                        foreach (ValueList valueList in ctrlFile2.CustomValue.ValueListList.ValueList)
                        {
                            // IDs are compared as text with the enum member name, so the control
                            // file must carry exactly that spelling for a value to be picked up.
                            if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD1.ToString())
                            {
                                renamelist = valueList.CTL_RENFLD1;
                            }
                            else if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD1_ANY1.ToString())
                            {
                                // Characters that are invalid in file names are stripped, then
                                // every "#(" sequence. For example, "A/B#(C" becomes "ABC".
                                anyString = valueList.CTL_RENFLD1_ANY1;
                                //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                                for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                                {
                                    // Each pass removes every occurrence of one invalid character,
                                    // so after the loop none of the whole set remains anywhere in
                                    // anyString.
                                    anyString = anyString.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                                }
                                // Runs after the stripping, so a "#(" that only appears once a
                                // character is removed also goes: "#/(" loses "/" to become "#(",
                                // and then becomes "".
                                anyString = anyString.Replace("#(", "");
                            }
                        }
                        break;
                    case 1:
                        foreach (ValueList valueList in ctrlFile2.CustomValue.ValueListList.ValueList)
                        {
                            if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD2.ToString())
                            {
                                renamelist = valueList.CTL_RENFLD2;
                            }
                            else if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD2_ANY1.ToString())
                            {
                                anyString = valueList.CTL_RENFLD2_ANY1;
                                //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                                for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                                {
                                    anyString = anyString.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                                }
                                anyString = anyString.Replace("#(", "");
                            }
                        }
                        break;
                    case 2:
                        foreach (ValueList valueList in ctrlFile2.CustomValue.ValueListList.ValueList)
                        {
                            if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD3.ToString())
                            {
                                renamelist = valueList.CTL_RENFLD3;
                            }
                            else if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD3_ANY1.ToString())
                            {
                                anyString = valueList.CTL_RENFLD3_ANY1;
                                //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                                for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                                {
                                    anyString = anyString.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                                }
                                anyString = anyString.Replace("#(", "");
                            }
                        }
                        break;
                    case 3:
                        foreach (ValueList valueList in ctrlFile2.CustomValue.ValueListList.ValueList)
                        {
                            if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD4.ToString())
                            {
                                renamelist = valueList.CTL_RENFLD4;
                            }
                            else if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD4_ANY1.ToString())
                            {
                                anyString = valueList.CTL_RENFLD4_ANY1;
                                //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                                for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                                {
                                    anyString = anyString.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                                }
                                anyString = anyString.Replace("#(", "");
                            }
                        }
                        break;
                    case 4:
                        foreach (ValueList valueList in ctrlFile2.CustomValue.ValueListList.ValueList)
                        {
                            if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD5.ToString())
                            {
                                renamelist = valueList.CTL_RENFLD5;
                            }
                            else if (valueList.ID == EnumSortCustomControlID.CTL_RENFLD5_ANY1.ToString())
                            {
                                anyString = valueList.CTL_RENFLD5_ANY1;
                                //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                                for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                                {
                                    anyString = anyString.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                                }
                                anyString = anyString.Replace("#(", "");
                            }
                        }
                        break;
                }
                //[i_MFPDelete]　治具設定したレイヤリストが（nullの場合「リネームなし」）
                if (renamelist == null) 
                {
                    // Returns "" before any button, rename setting or MFP lookup, so a layer the
                    // control file leaves unset costs no further work and never throws from those
                    // lookups.
                    return folderNamecurrent;
                }
                //ボタン名を取得
                buttonName = GetButtonName(infoScan);
                // The same singleton instance supplies panel, sort, rename and MFP data for the
                // rest of the method.
                intdata = InternalDataControlSingleton.GetInstance();
                //ボタン情報を取得
                buttonInfo = intdata.PanelControlDataAccess.SelectUseButtonInfo(buttonName);
                // ScanSortDisplay picks which of the button's two folder ID lists is indexed by
                // layer. With IsReNameFolder false, renameID stays "" in either display.
                ScanSortSetting ScanSetting = intdata.SortDataAccess.ScanSortSetting;
                // Horizontal display takes the ID from RenameIDFolderList, vertical from
                // ReNameIDFolderList2. Both are indexed by layer, so the lists need at least
                // layer+1 entries.
                if ((ScanSetting.ScanSortDisplay == (Int16)EnumScanSortDisplay.Horizontal) && (buttonInfo.IsReNameFolder))
                {
                    renameID = buttonInfo.RenameIDFolderList[layer];
                }
                else if ((ScanSetting.ScanSortDisplay == (Int16)EnumScanSortDisplay.Vertical) && (buttonInfo.IsReNameFolder))
                {
                    renameID = buttonInfo.ReNameIDFolderList2[layer];
                }

                //リネームIDが紐付いていない場合はデフォルト情報を取得
                if (renameID == "")
                {
                    // The default list carries only element numbers. Delimiter, date format and
                    // free strings keep ReNameList's defaults.
                    ReNamedata = new ReNameList();
                    // Only No is copied from each default element. This reads
                    // ReNameSetting.ScanRenameElementList directly, while ScanChangeFileName asks
                    // SelectScanRenameElement for the default list.
                    foreach (RenameElement renameElement in intdata.SortDataAccess.ReNameSetting.ScanRenameElementList)
                    {
                        combinationElement = new CombinationElement();
                        combinationElement.No = renameElement.No;
                        ReNamedata.FileReNameList.Add(combinationElement);
                    }
                }
                //リネームIDが紐付いている場合は対象リネーム情報を取得
                else
                {
                    // The stored setting supplies the delimiter, date format and element order.
                    // Its own IsChecked flags do not survive the next loop.
                    ReNamedata = intdata.SortDataAccess.SelectRenameInfo(renameID);
                }
                //[i_MFPDelete]リネーム設定リストにリネーム設定内Noリストを設定　もし入るとしたら前の設定内Noの削除は必ず行われること
                for (i = 0; i < ReNamedata.FileReNameList.Count; i++)
                {
                    // Each flag is cleared first, so the control file's list replaces the stored
                    // checks rather than adding to them. With renamelist {"0","5"} and elements 0,
                    // 3 and 5, only 0 and 5 end up checked.
                    ReNamedata.FileReNameList[i].IsChecked = false;
                    foreach (String number in renamelist)
                    {
                        // Matched by decimal text. "03" in the list never matches element 3.
                        if (number == ReNamedata.FileReNameList[i].No.ToString())
                        {
                            ReNamedata.FileReNameList[i].IsChecked = true;
                            // One match is enough, so a number listed twice in renamelist has no
                            // further effect.
                            break;
                        }
                    }
                }
                //MFP情報取得
                MFPInfo mfpinfo = new MFPInfo();
                // The device is found by IP address. If no MFP matches, an empty MFPInfo is used,
                // so the MFP name element adds whatever its default is.
                foreach (MFPInfo info in intdata.PanelControlDataAccess.GetMFPList())
                {
                    // The test is exact, case-sensitive string equality, so a differently written
                    // form of the same address does not match and the empty MFPInfo is kept.
                    if (info.IPAddress.Equals(infoScan.IPAddress))
                    {
                        mfpinfo = info;
                        break;
                    }
                }
                // The name is built inside this file loop, but isConditional turns false after the
                // first pass, so only the first file's values reach folderNamecurrent and element
                // 13 uses the first file's name. An empty FileList leaves the name "".
                foreach (String fileName in infoScan.FileList)
                {
                    foreach (CombinationElement element in ReNamedata.FileReNameList)
                    {
                        //条件追加
                        if (element.IsChecked && isConditional)
                        {
                            // Elements are appended in FileReNameList order, not in the order
                            // given in the control file.
                            switch (element.No)
                            {
                                #region 任意文字列追加
                                // Element numbers here are raw values. The scan path uses 0, 3, 4,
                                // 5, 6, 11, 12 and 13. Other checked numbers add nothing and do
                                // not count as the first element.
                                case 0://任意文字列A
                                    //[i_MFPDelete]文字列が空文字だった場合に区分文字を付けない処理
                                    if (iszero)
                                    {
                                        // false makes AddAnyString replace folderNamecurrent
                                        // instead of appending to it, so the first element written
                                        // carries no leading delimiter.
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter, anyString, false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        // An empty anyString still brings the delimiter: "Scan"
                                        // followed by an empty free string with "_" gives "Scan_".
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter, anyString, true);
                                    }
                                    break;
                                #endregion
                                #region 日付追加
                                case 3://スキャン日付
                                    //[i_MFPDelete]文字列が空文字だった場合に区分文字を付けない処理
                                    if (iszero)
                                    {
                                        // AddScanDate reads the date from positions 12 to 17 of
                                        // the control file's JcfJobID, not from the clock or from
                                        // the scanned file.
                                        this.AddScanDate(ref folderNamecurrent, ReNamedata.FileNameDelimiter, infoScan, ReNamedata.DateFormat, false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        this.AddScanDate(ref folderNamecurrent, ReNamedata.FileNameDelimiter, infoScan, ReNamedata.DateFormat, true);
                                    }
                                    break;
                                #endregion
                                #region 時刻差込
                                case 4://スキャン時刻
                                    if (iszero)
                                    {
                                        // AddScanTime appends everything from index 18 of the
                                        // trimmed JcfJobID, so the time also comes from the job
                                        // ticket.
                                        this.AddScanTime(ref folderNamecurrent, ReNamedata.FileNameDelimiter, infoScan, false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        this.AddScanTime(ref folderNamecurrent, ReNamedata.FileNameDelimiter, infoScan, true);
                                    }
                                    break;
                                #endregion
                                #region ボタン名差込
                                case 5://ボタン名
                                    //[i_MFPDelete]文字列が空文字だった場合に区分文字を付けない処理
                                    if (iszero)
                                    {
                                        // buttonName is the same name used above to look up the
                                        // button's settings.
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter, buttonName, false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter, buttonName, true);
                                    }
                                    break;
                                #endregion
                                #region JOBID差込
                                case 6://JOBID
                                    if (iszero)
                                    {
                                        // JobID is read from the basic job information of the
                                        // control file, so every file of the job shares it.
                                        this.AddAnyString(
                                            ref folderNamecurrent, ReNamedata.FileNameDelimiter,
                                            infoScan.CtrlFile2.JobInformation.BasicInformation.JobID, false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        this.AddAnyString(
                                            ref folderNamecurrent, ReNamedata.FileNameDelimiter,
                                            infoScan.CtrlFile2.JobInformation.BasicInformation.JobID, true);
                                    }
                                    break;
                                #endregion
                                #region MFP名称差込
                                case 12://MFP名称
                                    if (iszero)
                                    {
                                        // MFPName of the MFP matched by IP address, or of the
                                        // empty MFPInfo when no entry matched.
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter, mfpinfo.MFPName, false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter, mfpinfo.MFPName, true);
                                    }
                                    break;
                                #endregion
                                #region IPアドレス差込
                                case 11://IPアドレス
                                    if (iszero)
                                    {
                                        // The address comes from the watch information itself, so
                                        // it is written even when no MFP entry matched it.
                                        this.AddAnyString(
                                            ref folderNamecurrent, ReNamedata.FileNameDelimiter,
                                            infoScan.IPAddress, false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        this.AddAnyString(
                                            ref folderNamecurrent, ReNamedata.FileNameDelimiter,
                                            infoScan.IPAddress, true);
                                    }
                                    break;
                                #endregion
                                #region ファイル名称(拡張子消す)
                                case 13://ファイル名称
                                    if (iszero)
                                    {
                                        // The extension is dropped, so a first file "page.tif"
                                        // contributes "page".
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter,
                                            Path.GetFileNameWithoutExtension(fileName), false);
                                        iszero = false;
                                    }
                                    else
                                    {
                                        this.AddAnyString(ref folderNamecurrent, ReNamedata.FileNameDelimiter,
                                            Path.GetFileNameWithoutExtension(fileName), true);
                                    }
                                    break;
                                #endregion
                            }
                        }
                    }
                    //条件追加
                    isConditional = false;
                }
            }
            catch (Exception e)
            {
                // Only the log entry is written. The exception does not reach the caller, which
                // receives whatever name was built before the failure.
                InternalDataControlSingleton.GetInstance().Output(
                                    EnumSortApLogOutputType.Error,
                                    e.StackTrace + "\r\n[メッセージ]" + e.Message);
            }
             // Returns "" when no element was checked, when FileList was empty, or when the
             // failure came before any element was added.
             return folderNamecurrent;
        }

        #region リネーム処理(他アプリフォルダ)

        #region リネーム処理
        /// <summary>
        /// 他アプリフォルダリネームファイル名前取得処理
        /// </summary>
        /// <param name="infoOther">監視情報</param>
        /// <returns>結果</returns>
        public List<string> GetOtherFolderName(WatchFilesInfoOther infoOther)
        {
            Boolean iszero;
            List<string> folderlist;
            InternalDataControl intdata;
            string folderNamecurrent = "";
            // One ReNameList per folder level, in ReNameIDFolderList order. That order becomes the
            // nesting order of the returned path.
            List<ReNameList> ReName = new List<ReNameList>();
            // A single failure, such as a missing setting or an empty AnyStringList, discards the
            // results for every file and returns null rather than a partial list.
            try
            {
                // Created inside the try so the disabled case returns an empty list, while a
                // failure returns null; callers can tell the two apart.
                folderlist = new List<string>();
                // An empty list, as opposed to null, means "rename switched off".
                if (!infoOther.OtherFileinfo.IsReNameFolder)
                {
                    // リネームなしなので空のリストを返します。
                    return folderlist;
                }
                intdata = InternalDataControlSingleton.GetInstance();
                //リネーム設定リストを取得
                foreach (String renameID in infoOther.OtherFileinfo.ReNameIDFolderList)
                {
                    // Settings are loaded once per level, outside the file loop, so every file
                    // uses the same element lists, delimiters and date formats.
                    ReName.Add(intdata.SortDataAccess.SelectRenameInfo(renameID));
                }

                // Loops over RenameFileList but reads FileList[i] for the name element. The two
                // lists are expected to have the same length and order.
                for (Int32 i = 0; i < infoOther.RenameFileList.Count; i++)
                {
                    // Reset for each file, so each entry of folderlist is a complete relative path
                    // built from all levels, with nothing left over from the previous file.
                    folderNamecurrent = "";

                    //仕分け設定のレイヤ分が行われる
                    foreach (ReNameList reName in ReName)
                    {
                        #region リネーム処理
                        //リネーム最終
                        String result = "";
                        // Reset for each layer, so each folder level starts its own name with no
                        // leading delimiter.
                        Boolean isZero = true;
                        // Unlike the scan path, IsChecked comes from the stored setting as loaded;
                        // no control file overrides it here.
                        foreach (CombinationElement element in reName.FileReNameList)
                        {
                            if (element.IsChecked)
                            {
                                // Element numbers are raw values: 0, 3, 4 and 5 are handled, while
                                // other checked numbers add nothing and leave isZero unchanged.
                                switch (element.No)
                                {
                                    #region 任意文字列追加
                                    case 0://任意文字列A
                                        if (isZero)
                                        {
                                            // Only the first free string is used for folder
                                            // levels. AnyStringList must hold at least one entry.
                                            this.AddAnyString(ref result, reName.FileNameDelimiter, reName.AnyStringList[0], false);
                                            isZero = false;
                                        }
                                        else
                                        {
                                            this.AddAnyString(ref result, reName.FileNameDelimiter, reName.AnyStringList[0], true);
                                        }
                                        break;
                                    #endregion
                                    #region 日付追加
                                    // The date comes from the last-write time of the file under
                                    // its new name, found by joining WorkFolderPath and the
                                    // RenameFileList entry with "/".
                                    case 3://ファイル最終更新日付
                                        if (isZero)
                                        {
                                            this.AddFileDate(
                                                ref result, reName.FileNameDelimiter,
                                                infoOther.WorkFolderPath + "/" + infoOther.RenameFileList[i],
                                                reName.DateFormat, false);
                                            isZero = false;
                                        }
                                        else
                                        {
                                            this.AddFileDate(
                                                ref result, reName.FileNameDelimiter,
                                                infoOther.WorkFolderPath + "/" + infoOther.RenameFileList[i],
                                                reName.DateFormat, true);
                                        }
                                        break;
                                    #endregion
                                    #region 時刻差込
                                    // The time is the same file's last-write time as HHmmss, so
                                    // 09:05:03 adds "090503".
                                    case 4://ファイル最終更新時間
                                        if (isZero)
                                        {
                                            this.AddFileTime(
                                                ref result, reName.FileNameDelimiter,
                                                infoOther.WorkFolderPath + "/" + infoOther.RenameFileList[i], false);
                                            isZero = false;
                                        }
                                        else
                                        {
                                            this.AddFileTime(
                                                ref result, reName.FileNameDelimiter,
                                                infoOther.WorkFolderPath + "/" + infoOther.RenameFileList[i], true);
                                        }
                                        break;
                                    #endregion
                                    #region ファイル名称文字列差込
                                    // Uses the name from FileList, the name before renaming, while
                                    // the date and time elements read the file by its
                                    // RenameFileList name.
                                    case 5://ファイル名称
                                        if (isZero)
                                        {
                                            this.AddAnyString(ref result, reName.FileNameDelimiter,
                                                Path.GetFileNameWithoutExtension(infoOther.FileList[i]), false);
                                            isZero = false;
                                        }
                                        else
                                        {
                                            this.AddAnyString(ref result, reName.FileNameDelimiter,
                                                Path.GetFileNameWithoutExtension(infoOther.FileList[i]), true);
                                        }
                                        break;
                                        #endregion
                                }
                            }
                        }
                        // Path.Combine("", x) yields x, so the first level has no leading
                        // separator. For example, levels "2024" and "Sales" give "2024\Sales". An
                        // empty level is dropped.
                        folderNamecurrent = Path.Combine(folderNamecurrent, result);
                        #endregion
                    }
                    // One entry per RenameFileList item, so the result lines up by index with that
                    // list and with the files it names.
                    folderlist.Add(folderNamecurrent);
                }
                return folderlist;
            }
            catch (Exception e)
            {
                //手動ログ出力
                InternalDataControlSingleton.GetInstance().Output(
                    EnumSortApLogOutputType.Error,
                    e.StackTrace + "\r\n[メッセージ]" + e.Message);
                // Null here, unlike the empty list for disabled renaming, tells the caller that
                // building failed.
                return null;
            }
        }
        #endregion

        #endregion

        #region リネーム処理(ボックス監視編)
        /// <summary>
        /// ボックスリネーム取得処理
        /// </summary>
        /// <param name="infoBox">監視情報</param>
        /// <returns>結果</returns>
        public List<string> GetBoxFoldername(WatchFilesInfoBox infoBox)
        {
            //1.変数定義ブロック
            //1-1.返却変数定義
            List<string> lstResult = null;

            //1-2.基本処理
            String strFolderName = string.Empty;
            // Returns one folder path per file, like GetOtherFolderName, with the date and time
            // taken from the file name when it can be parsed.
            InternalDataControl objInternalDataControl = null;
            MFPInfo objMFPInfo = null;
            BOXInfo objBOXInfo = null;
            List<ReNameList> lstReNameList = new List<ReNameList>();
            // Cleared before each use in the box number element, so a value from an earlier level
            // or file never leaks into the next.
            String strBOXNo = string.Empty;

            //2.メイン処理ブロック
            try
            {
                //2.1.返却変数初期化処理
                lstResult = new List<string>();

                //2.2.リネーム設定無効処理
                if (infoBox.BoxSortInfo.IsReNameFolder != true)
                {
                    // リネームなしなので空のリストを返します。
                    return lstResult;
                }

                //2.3.MFP情報取得処理
                objMFPInfo = new MFPInfo();
                // The MFP is matched by DeviceID. With no match, an empty MFPInfo stays in place
                // and its BOXList is iterated below.
                foreach (MFPInfo objMFPInfoWork in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                {
                    // DeviceID is compared by exact string equality, and the first matching MFP
                    // ends the search.
                    if (objMFPInfoWork.DeviceID.Equals(infoBox.BoxSortInfo.DeviceID))
                    {
                        objMFPInfo = objMFPInfoWork;
                        break;
                    }
                }

                //内部管理クラスからリネーム設定リスト取得処理
                objInternalDataControl = InternalDataControlSingleton.GetInstance();
                // Settings are loaded once for all files, in ReNameIDFolderList order. Any throw
                // from SelectRenameInfo ends the whole call with null.
                foreach (String strReNameIDFolder in infoBox.BoxSortInfo.ReNameIDFolderList)
                {
                    lstReNameList.Add(objInternalDataControl.SortDataAccess.SelectRenameInfo(strReNameIDFolder));
                }

                //2.4.（ファイル毎に以下繰り返し）
                for (Int32 fileIndex = 0; fileIndex < infoBox.RenameFileList.Count; fileIndex++)
                {
                    // Each file starts an empty path, so the entries in lstResult do not depend on
                    // one another.
                    strFolderName = "";

                    //レイヤ毎のループ
                    foreach (ReNameList objReNameList in lstReNameList)
                    {
                        //2.4.4.1．プリント日付/時間取得処理
                        DateTime? dateFileNameAuth = null;
                        // For example, "x_y_z_240315093000.pdf" splits into 4 parts, so diffIndex
                        // is 0 and part 3 is "240315093000.pdf".
                        String[] fileSplit = infoBox.FileList[fileIndex].Split(new string[] { "_" }, StringSplitOptions.None);
                        // A negative diffIndex means fewer than four parts. The file date is then
                        // used instead of the name.
                        Int32 diffIndex = fileSplit.Length - RenameControl.FAXTRANS_ELEMENTCOUNT;
                        // The first 12 characters of the last part are parsed as yyMMddHHmmss,
                        // which also drops the extension. "240315093000.pdf" gives 2024-03-15
                        // 09:30:00. Anything shorter or unparsable falls back to the file's
                        // last-write time.
                        if ((diffIndex >= 0) && (fileSplit[3 + diffIndex].Length >= 12) && DateTime.TryParseExact(fileSplit[3 + diffIndex].Substring(0, 12), "yyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime dateFileName))
                        {
                            // Logged only when the parse succeeded; the fallback to the file time
                            // writes no trace entry.
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("特ロムから取得した日付:{0}", dateFileName));
                            // One parse serves both the date and the time elements of this level,
                            // so both come from the name or both come from the file.
                            dateFileNameAuth = dateFileName;
                        }

                        // Collects this level's folder name; it starts empty on every level.
                        String strWork = "";
                        // Passed negated as addFlg, so the first handled element replaces strWork
                        // and every later one appends after the delimiter.
                        Boolean boolSetInitElement = true;

                        //2.4.4.2．BOX情報取得処理
                        objBOXInfo = new BOXInfo();
                        // The box is looked up by number for each layer. With no match, a new
                        // BOXInfo stays in place, and its UserAuth and SectionAuth are read if
                        // those elements are checked.
                        foreach (BOXInfo objBOXInfoWork in objMFPInfo.BOXList)
                        {
                            // The lookup repeats for every level and file with the same box
                            // number, so it finds the same box each time.
                            if (objBOXInfoWork.BOXNo == infoBox.BoxSortInfo.BoxNo)
                            {
                                objBOXInfo = objBOXInfoWork;
                                break;
                            }
                        }

                        //2.4.4.3．ファイル名取得処理（リネーム要素リスト)
                        foreach (CombinationElement objElementInfo in objReNameList.FileReNameList)
                        {
                            if (objElementInfo.IsChecked)
                            {
                                switch (objElementInfo.No)
                                {
                                    // Unlike the scan path, the box path uses
                                    // EnumFileNamingElement values, and the first-element flag is
                                    // cleared after the switch.
                                    case (int)EnumFileNamingElement.任意文字列A://任意文字列A
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objReNameList.AnyStringList[0], !boolSetInitElement);
                                        // Only free string A is offered for box folders, so
                                        // AnyStringList must hold at least one entry when this
                                        // element is checked.
                                        break;
                                    case (int)EnumFileNamingElement.更新日付://ファイル最終更新日付
                                        // dateFileNameAuth holds a value only when the name
                                        // carried a parsable date; otherwise the renamed file's
                                        // last-write time is used.
                                        if (dateFileNameAuth != null)
                                        {
                                            //要素情報追加処理
                                            this.AddFilenameDate(ref strWork, objReNameList.FileNameDelimiter, dateFileNameAuth.Value, objReNameList.DateFormat, !boolSetInitElement);
                                        }
                                        else
                                        {
                                            //要素情報追加処理
                                            this.AddFileDate(ref strWork, objReNameList.FileNameDelimiter, infoBox.WorkFolderPath + "/" + infoBox.RenameFileList[fileIndex], objReNameList.DateFormat, !boolSetInitElement);
                                        }
                                        break;
                                    // The time follows the same source as the date: HHmmss from
                                    // the parsed name date, or from the renamed file's last-write
                                    // time.
                                    case (int)EnumFileNamingElement.更新時間://ファイル最終更新時間
                                        if (dateFileNameAuth != null)
                                        {
                                            //要素情報追加処理
                                            this.AddFilenameTime(ref strWork, objReNameList.FileNameDelimiter, dateFileNameAuth.Value, !boolSetInitElement);
                                        }
                                        else
                                        {
                                            //要素情報追加処理
                                            this.AddFileTime(ref strWork, objReNameList.FileNameDelimiter, infoBox.WorkFolderPath + "/" + infoBox.RenameFileList[fileIndex], !boolSetInitElement);
                                        }
                                        break;
                                    // FileList holds the name before renaming, so this writes the
                                    // box's original file name without its extension.
                                    case (int)EnumFileNamingElement.ファイル名称://ボックス内ファイル名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter,
                                            Path.GetFileNameWithoutExtension(infoBox.FileList[fileIndex]), !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.ボックス番号://ボックス番号
                                        //ボックス番号取得処理
                                        strBOXNo = "";
                                        // Padding only adds zeros. Box 7 with length 3 becomes
                                        // "007"; a number longer than the length is kept whole.
                                        if (objReNameList.BoxNoPaddingEnable)
                                        {
                                            strBOXNo = objBOXInfo.BOXNo.ToString().PadLeft(objReNameList.BoxNoPaddingLength, '0');
                                        }
                                        else
                                        {
                                            strBOXNo = objBOXInfo.BOXNo.ToString();
                                        }
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, strBOXNo, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.MFPIPアドレス://MFPIPアドレス
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objMFPInfo.IPAddress, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.MFP名称://MFP名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objMFPInfo.MFPName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.ユーザー名称://ユーザーボタン課金ID
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objBOXInfo.UserAuth.UserName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.部門名称://ユーザーボタン部門管理ID
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objBOXInfo.SectionAuth.SectionName, !boolSetInitElement);
                                        break;
                                    // Skips the flag reset below, so an unknown element does not
                                    // make the next one be treated as a follow-up.
                                    default:
                                        continue;
                                }
                                // Reached only after a handled element, because the default case
                                // continues past it. The second handled element and all later ones
                                // therefore get a leading delimiter.
                                boolSetInitElement = false;
                            }
                        }
                        // Each layer adds one folder level. An empty layer name adds none.
                        strFolderName = Path.Combine(strFolderName, strWork);
                    }
                    // One path per RenameFileList entry, matching that list by index.
                    lstResult.Add(strFolderName);
                }

                //3.正常終了ブロック
                return lstResult;
            }
            catch (Exception e)
            {
                //4.異常終了ブロック
                InternalDataControlSingleton.GetInstance().Output(
                    EnumSortApLogOutputType.Error,
                    e.StackTrace + "\r\n[メッセージ]" + e.Message);
                // Null marks a failure, while an empty list from the early return marks that
                // folder renaming is switched off.
                return null;
            }
        }
        #endregion

        #region リネーム処理(FAX転送監視編)
        /// <summary>
        /// FAXTransリネーム取得処理
        /// </summary>
        /// <param name="infoFaxTrans">監視情報</param>
        /// <returns>結果</returns>
        public List<string> GetFaxTransFolderName(WatchFilesInfoFaxTrans infoFaxTrans)
        {
            //1.変数定義ブロック
            //1-1.返却変数定義
            List<string> lstResult = null;

            //1-2.基本処理
            String strFolderName = string.Empty;
            // Builds one folder path per file, like the box version, adding sender and receiver
            // details parsed from the file name.
            InternalDataControl objInternalDataControl = null;
            MFPInfo objMFPInfo = null;
            // Replaced on each level. It ends up as the sender whose FAXID matched, the default
            // entry, or an empty FAXSenderInfo when neither exists.
            FAXSenderInfo objFAXSenderInfo = null;
            // The receiver whose FAXID equals the receiver part of the file name in the MFP's
            // FAXReceiverList, or an empty FAXReceiverInfo.
            FAXReceiverInfo objReceiverInfo = null;
            // Filled only for a known sender on a box-type transfer; otherwise its number and user
            // and section data are those of a new BOXInfo.
            BOXInfo objBOXInfo = null;
            List<ReNameList> lstReNameList = new List<ReNameList>();
            // Set only when a sender's FAXID matches the sender part of the file name. It also
            // decides whether a box is looked up.
            Boolean boolFaxSenderInfo = false;//ファイル名分解時にFAX送信元情報を見つけたらtrue

            //2.メイン処理ブロック
            try
            {
                //2.1.返却変数初期化処理
                lstResult = new List<string>();

                //2.2.リネーム設定無効処理
                if (infoFaxTrans.FAXTransSortInfo.IsReNameFolder != true)
                {
                    // リネームなしなので空のリストを返します。
                    return lstResult;
                }

                //2.3.MFP情報取得処理
                objMFPInfo = new MFPInfo();
                // The MFP found here by DeviceID supplies FAXReceiverList, BOXList and
                // FAXTransferSetting for every file and level.
                foreach (MFPInfo objMFPInfoWork in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                {
                    if (objMFPInfoWork.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                    {
                        objMFPInfo = objMFPInfoWork;
                        break;
                    }
                }

                //内部管理クラスからリネーム設定リスト取得処理
                objInternalDataControl = InternalDataControlSingleton.GetInstance();
                foreach (String strReNameIDFolder in infoFaxTrans.FAXTransSortInfo.ReNameIDFolderList)
                {
                    // One setting per level, loaded once for all files.
                    lstReNameList.Add(objInternalDataControl.SortDataAccess.SelectRenameInfo(strReNameIDFolder));
                }

                //2.4.（ファイル毎に以下繰り返し）
                for (Int32 fileIndex = 0; fileIndex < infoFaxTrans.RenameFileList.Count; fileIndex++)
                {
                    strFolderName = "";

                    //レイヤ毎のループ
                    foreach (ReNameList objReNameList in lstReNameList)
                    {
                        String strWork = "";
                        Boolean boolSetInitElement = true;
                        // Sender, receiver, date and box are rebuilt for each layer, so no layer
                        // sees values from the previous file.
                        boolFaxSenderInfo = false;
                        objFAXSenderInfo = new FAXSenderInfo();
                        objReceiverInfo = new FAXReceiverInfo();
                        DateTime? dateFileNameAuth = null;
                        objBOXInfo = new BOXInfo();

                        //2.4.4.ファイル名取得処理
                        String[] fileSplit = infoFaxTrans.FileList[fileIndex].Split(new string[] { "_" }, StringSplitOptions.None);
                        // For "p_q_S_R_240315093000.pdf" the split gives 5 parts and diffIndex 1,
                        // so the sender part S sits at index 2, the receiver part R at 3 and the
                        // date part at 4.
                        Int32 diffIndex = fileSplit.Length - RenameControl.FAXTRANS_ELEMENTCOUNT;
                        // Fewer than four parts skips the sender, receiver, date and box lookups;
                        // the default sender is used and date and time come from the file.
                        if (diffIndex >= 0)
                        {
                            //2.4.3.1．FAX送信元情報取得処理
                            foreach (FAXSenderInfo objFAXSenderInfoWork in objInternalDataControl.FaxSenderDataAccess.GetFAXSenderInfoList())
                            {
                                // The default sender is remembered while scanning, but a sender
                                // whose FAXID matches replaces it and stops the loop. If no match
                                // exists, the default is what remains.
                                if (objFAXSenderInfoWork.FAXSenderID.Equals(RenameControl.FAX_SENDERID_DEFAULT))
                                {
                                    // Remembered while the loop keeps looking, so a sender with a
                                    // matching FAXID later in the list still replaces it.
                                    objFAXSenderInfo = objFAXSenderInfoWork;
                                }
                                // FAXID is compared with the sender part by exact string equality.
                                // The default entry can match here too if its FAXID equals that
                                // part, and then counts as a known sender.
                                if (objFAXSenderInfoWork.FAXID.Equals(fileSplit[1 + diffIndex]))
                                {
                                    objFAXSenderInfo = objFAXSenderInfoWork;
                                    boolFaxSenderInfo = true;
                                    break;
                                }
                            }
                            //2.4.3.2．宛先情報取得処理
                            foreach (FAXReceiverInfo objFAXReceiverInfoWrk in objMFPInfo.FAXReceiverList)
                            {
                                // The receiver comes from the MFP's list. With no match, an empty
                                // FAXReceiverInfo stays in place.
                                if (objFAXReceiverInfoWrk.FAXID.Equals(fileSplit[2 + diffIndex]))
                                {
                                    objReceiverInfo = objFAXReceiverInfoWrk;
                                    break;
                                }
                            }

                            // Same 12-character yyMMddHHmmss rule as the box path, applied to the
                            // last of the four parts.
                            if ((fileSplit[3 + diffIndex].Length >= 12) && DateTime.TryParseExact(fileSplit[3 + diffIndex].Substring(0, 12), "yyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime dateFileName))
                            {
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("特ロムから取得した日付:{0}", dateFileName));
                                dateFileNameAuth = dateFileName;
                            }

                            // A box is looked up only for a known sender on a MFP that transfers
                            // into a box. Otherwise an empty BOXInfo is used.
                            if (boolFaxSenderInfo && (objMFPInfo.FAXTransferSetting.FAXTransferType == (int)EnumFAXTransferType.Box))
                            {
                                //2.4.3.3．BOX情報取得処理
                                foreach (BOXInfo objBOXInfoWork in objMFPInfo.BOXList)
                                {
                                    // The box is the first one used for FAX transfer
                                    // (BOXUsed 2), as in the file rename and the box log.
                                    if (objBOXInfoWork.BOXUsed == 2)
                                    {
                                        objBOXInfo = objBOXInfoWork;
                                        break;
                                    }
                                }
                            }
                        }
                        // Covers both short file names (diffIndex < 0) and an unknown sender. The
                        // default sender entry is then used for the sender elements.
                        if (!boolFaxSenderInfo)
                        {
                            //2.4.3.1．FAX送信元情報取得処理
                            foreach (FAXSenderInfo objFAXSenderInfoWork in objInternalDataControl.FaxSenderDataAccess.GetFAXSenderInfoList())
                            {
                                // Repeats the default search for names too short for the first
                                // loop to run; when the first loop ran without a FAXID match, it
                                // picks the same default entry again.
                                if (objFAXSenderInfoWork.FAXSenderID.Equals(RenameControl.FAX_SENDERID_DEFAULT))
                                {
                                    objFAXSenderInfo = objFAXSenderInfoWork;
                                    break;
                                }
                            }
                        }

                        //2.4.4.3．ファイル名取得処理（リネーム要素リスト)
                        foreach (CombinationElement objElementInfo in objReNameList.FileReNameList)
                        {
                            if (objElementInfo.IsChecked)
                            {
                                switch (objElementInfo.No)
                                {
                                    // Only free string A is available in FAX transfer folder
                                    // names; AnyStringList[0] must exist when it is checked.
                                    case (int)EnumFileNamingElement.任意文字列A://任意文字列A
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objReNameList.AnyStringList[0], !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.更新日付://ファイル最終更新日付
                                        if (dateFileNameAuth != null)
                                        {
                                            //要素情報追加処理
                                            this.AddFilenameDate(ref strWork, objReNameList.FileNameDelimiter, dateFileNameAuth.Value, objReNameList.DateFormat, !boolSetInitElement);
                                        }
                                        else
                                        {
                                            this.AddFileDate(ref strWork, objReNameList.FileNameDelimiter, infoFaxTrans.WorkFolderPath + "/" + infoFaxTrans.RenameFileList[fileIndex], objReNameList.DateFormat, !boolSetInitElement);
                                        }
                                        break;
                                    case (int)EnumFileNamingElement.更新時間://ファイル最終更新時間
                                        if (dateFileNameAuth != null)
                                        {
                                            this.AddFilenameTime(ref strWork, objReNameList.FileNameDelimiter, dateFileNameAuth.Value, !boolSetInitElement);
                                        }
                                        else
                                        {
                                            this.AddFileTime(ref strWork, objReNameList.FileNameDelimiter, infoFaxTrans.WorkFolderPath + "/" + infoFaxTrans.RenameFileList[fileIndex], !boolSetInitElement);
                                        }
                                        break;
                                    case (int)EnumFileNamingElement.ファイル名称://ボックス内ファイル名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter,
                                            Path.GetFileNameWithoutExtension(infoFaxTrans.FileList[fileIndex]), !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.ボックス番号://ボックス番号
                                        String BoxNo = "";
                                        // The box number is written only when the MFP transfers
                                        // into a box. Otherwise an empty string is added, but the
                                        // delimiter is still inserted.
                                        if (objMFPInfo.FAXTransferSetting.FAXTransferType == (int)EnumFAXTransferType.Box)
                                        {
                                            if (objReNameList.BoxNoPaddingEnable)
                                            {
                                                BoxNo = objBOXInfo.BOXNo.ToString().PadLeft(objReNameList.BoxNoPaddingLength, '0');
                                            }
                                            else
                                            {
                                                BoxNo = objBOXInfo.BOXNo.ToString();
                                            }
                                        }
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, BoxNo, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.MFPIPアドレス://MFPIPアドレス
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objMFPInfo.IPAddress, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.MFP名称://MFP名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objMFPInfo.MFPName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.ユーザー名称://ユーザーボタン課金ID
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objBOXInfo.UserAuth.UserName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.部門名称://ユーザーボタン部門管理ID
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objBOXInfo.SectionAuth.SectionName, !boolSetInitElement);
                                        break;
                                    // The number written is the matched sender's FAXID or the
                                    // default entry's, not necessarily the text found in the file
                                    // name.
                                    case (int)EnumFileNamingElement.FAX送信元FAX番号://FAX送信元FAX番号
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.FAXID, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.FAX送信元会社名://FAX送信元会社名
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.CompanyName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.FAX送信元部署名://FAX送信元部署名
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.SectionName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.FAX送信元社員名://FAX送信元社員名
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.EmployeeName, !boolSetInitElement);
                                        break;
                                    // Empty when no receiver in the MFP's list matched the
                                    // receiver part, since the empty FAXReceiverInfo stays in
                                    // place.
                                    case (int)EnumFileNamingElement.宛先ファクス番号://宛先ファクス番号
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objReceiverInfo.FAXID, !boolSetInitElement);
                                        break;
                                    // The receiver's Note field is what this element writes as the
                                    // receiver name.
                                    case (int)EnumFileNamingElement.宛先名称://宛先名称(備考欄)
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objReceiverInfo.Note, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.宛先会社名称://宛先会社名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objReceiverInfo.SectionName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.宛先社員名称://宛先社員名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objReceiverInfo.EmployeeName, !boolSetInitElement);
                                        break;
                                    default:
                                        continue;
                                }
                                // Cleared only after a handled element; the default case continues
                                // past it and keeps the first-element state.
                                boolSetInitElement = false;
                            }
                        }
                        // Each layer adds one folder level. An empty layer name adds none.
                        strFolderName = Path.Combine(strFolderName, strWork);
                    }
                    lstResult.Add(strFolderName);
                }
                //3.正常終了ブロック
                return lstResult;
            }
            catch (Exception e)
            {
                //4.異常終了ブロック
                InternalDataControlSingleton.GetInstance().Output(
                    EnumSortApLogOutputType.Error,
                    e.StackTrace + "\r\n[メッセージ]" + e.Message);
                // Null marks failure for the whole call, unlike the empty list returned when
                // folder renaming is off.
                return null;
            }
        }
        #endregion

        #region リネーム処理(FAXTSI監視編)
        /// <summary>
        /// FAXTSIリネーム取得処理
        /// </summary>
        /// <param name="infoFaxTSI">監視情報</param>
        /// <returns>結果</returns>
        public List<string> GetFaxTSIFolderName(WatchFilesInfoFaxTSI infoFaxTSI)
        {
            //1.変数定義ブロック
            //1-1.返却変数定義
            List<string> lstResult = null;

            //1-2.基本処理
            String strFolderName = string.Empty;
            InternalDataControl objInternalDataControl = null;
            MFPInfo objMFPInfo = null;
            FAXSenderInfo objFAXSenderInfo = null;
            BOXInfo objBOXInfo = null;
            List<ReNameList> lstReNameList = new List<ReNameList>();

            //2.メイン処理ブロック
            try
            {
                //2.1.返却変数初期化処理
                lstResult = new List<string>();

                //2.2.リネーム設定無効処理
                if (infoFaxTSI.FAXTSISortInfo.IsReNameFolder != true)
                {
                    // リネームなしなので空のリストを返します。
                    return lstResult;
                }

                //2.3.MFP情報取得処理
                objMFPInfo = new MFPInfo();
                // The MFP found by DeviceID supplies BOXList for the sender's box and the MFP name
                // and address elements.
                foreach (MFPInfo objMFPInfoWork in InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetMFPList())
                {
                    if (objMFPInfoWork.DeviceID.Equals(infoFaxTSI.FAXTSISortInfo.DeviceID))
                    {
                        objMFPInfo = objMFPInfoWork;
                        break;
                    }
                }

                //内部管理クラスからリネーム設定リスト取得処理
                objInternalDataControl = InternalDataControlSingleton.GetInstance();
                foreach (String strReNameIDFolder in infoFaxTSI.FAXTSISortInfo.ReNameIDFolderList)
                {
                    lstReNameList.Add(objInternalDataControl.SortDataAccess.SelectRenameInfo(strReNameIDFolder));
                }

                //2.4.（ファイル毎に以下繰り返し）
                for (Int32 fileIndex = 0; fileIndex < infoFaxTSI.RenameFileList.Count; fileIndex++)
                {
                    strFolderName = "";

                    //レイヤ毎のループ
                    foreach (ReNameList objReNameList in lstReNameList)
                    {
                        //2.４.４．２．１プリント日付/時間取得処理
                        DateTime? dateFileNameAuth = null;
                        // Only the date is taken from the name here; sender and box come from the
                        // watcher's configured FAXSenderID, not from parts of the file name.
                        String[] fileSplit = infoFaxTSI.FileList[fileIndex].Split(new string[] { "_" }, StringSplitOptions.None);
                        Int32 diffIndex = fileSplit.Length - RenameControl.FAXTRANS_ELEMENTCOUNT;
                        // Same date rule as the box path: the first 12 characters of the last "_"
                        // part, as yyMMddHHmmss, or else the file time.
                        if ((diffIndex >= 0) && (fileSplit[3 + diffIndex].Length >= 12) && DateTime.TryParseExact(fileSplit[3 + diffIndex].Substring(0, 12), "yyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime dateFileName))
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("特ロムから取得した日付:{0}", dateFileName));
                            dateFileNameAuth = dateFileName;
                        }

                        String strWork = "";
                        Boolean boolSetInitElement = true;
                        // The sender is chosen by the configured FAXSenderID and read from
                        // FAXSenderSetting.FAXSenderList, rather than from GetFAXSenderInfoList as
                        // in the FAX transfer path.
                        objFAXSenderInfo = new FAXSenderInfo();

                        //BOX情報取得処理
                        objBOXInfo = new BOXInfo();
                        foreach (BOXInfo objBOXInfoWork in objMFPInfo.BOXList)
                        {
                            // Only FAXSenderID is matched here. FaxTSIChangeFileName also requires
                            // BOXUsed to be BOX_USED_FAX_TSI, so the two can pick different boxes.
                            if (objBOXInfoWork.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                            {
                                objBOXInfo = objBOXInfoWork;
                                break;
                            }
                        }

                        //FAX送信元情報取得処理
                        foreach (FAXSenderInfo objFAXSenderInfoWork in objInternalDataControl.FaxSenderDataAccess.FAXSenderSetting.FAXSenderList)
                        {
                            // The default entry is kept unless the configured sender ID is found,
                            // and that match ends the loop.
                            if (objFAXSenderInfoWork.FAXSenderID.Equals(RenameControl.FAX_SENDERID_DEFAULT))
                            {
                                // Kept only until a sender with the configured ID turns up later
                                // in the list; that match ends the loop.
                                objFAXSenderInfo = objFAXSenderInfoWork;
                            }
                            if (objFAXSenderInfoWork.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                            {
                                objFAXSenderInfo = objFAXSenderInfoWork;
                                break;
                            }
                        }

                        //2.4.4.3．ファイル名取得処理（リネーム要素リスト)
                        foreach (CombinationElement objElementInfo in objReNameList.FileReNameList)
                        {
                            if (objElementInfo.IsChecked)
                            {
                                switch (objElementInfo.No)
                                {
                                    case (int)EnumFileNamingElement.任意文字列A://任意文字列A
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objReNameList.AnyStringList[0], !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.更新日付://ファイル最終更新日付
                                        if (dateFileNameAuth != null)
                                        {
                                            this.AddFilenameDate(ref strWork, objReNameList.FileNameDelimiter, dateFileNameAuth.Value, objReNameList.DateFormat, !boolSetInitElement);
                                        }
                                        else
                                        {
                                            this.AddFileDate(ref strWork, objReNameList.FileNameDelimiter, infoFaxTSI.WorkFolderPath + "/" + infoFaxTSI.RenameFileList[fileIndex], objReNameList.DateFormat, !boolSetInitElement);
                                        }
                                        break;
                                    case (int)EnumFileNamingElement.更新時間://ファイル最終更新時間
                                        if (dateFileNameAuth != null)
                                        {
                                            //要素情報追加処理
                                            this.AddFilenameTime(ref strWork, objReNameList.FileNameDelimiter, dateFileNameAuth.Value, !boolSetInitElement);
                                        }
                                        else
                                        {
                                            //要素情報追加処理
                                            this.AddFileTime(ref strWork, objReNameList.FileNameDelimiter, infoFaxTSI.WorkFolderPath + "/" + infoFaxTSI.RenameFileList[fileIndex], !boolSetInitElement);
                                        }
                                        break;
                                    case (int)EnumFileNamingElement.ファイル名称://ボックス内ファイル名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter,
                                            Path.GetFileNameWithoutExtension(infoFaxTSI.FileList[fileIndex]), !boolSetInitElement);
                                        break;
                                    // Box number of the box found by FAXSenderID alone, or of a
                                    // new BOXInfo when none matched.
                                    case (int)EnumFileNamingElement.ボックス番号://ボックス番号
                                        //ボックス番号取得処理
                                        String BoxNo = "";
                                        if (objReNameList.BoxNoPaddingEnable)
                                        {
                                            BoxNo = objBOXInfo.BOXNo.ToString().PadLeft(objReNameList.BoxNoPaddingLength, '0');
                                        }
                                        else
                                        {
                                            BoxNo = objBOXInfo.BOXNo.ToString();
                                        }
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, BoxNo, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.MFPIPアドレス://MFPIPアドレス
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objMFPInfo.IPAddress, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.MFP名称://MFP名称
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objMFPInfo.MFPName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.ユーザー名称://ユーザーボタン課金ID
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objBOXInfo.UserAuth.UserName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.部門名称://ユーザーボタン部門管理ID
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objBOXInfo.SectionAuth.SectionName, !boolSetInitElement);
                                        break;
                                    // FAX number of the configured sender, or of the default entry
                                    // when the configured ID is absent.
                                    case (int)EnumFileNamingElement.FAX送信元FAX番号://FAX送信元FAX番号
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.FAXID, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.FAX送信元会社名://FAX送信元会社名
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.CompanyName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.FAX送信元部署名://FAX送信元部署名
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.SectionName, !boolSetInitElement);
                                        break;
                                    case (int)EnumFileNamingElement.FAX送信元社員名://FAX送信元社員名
                                        //要素情報追加処理
                                        this.AddAnyString(ref strWork, objReNameList.FileNameDelimiter, objFAXSenderInfo.EmployeeName, !boolSetInitElement);
                                        break;
                                    default:
                                        continue;
                                }
                                boolSetInitElement = false;
                            }
                        }
                        // Each layer adds one folder level. An empty layer name adds none.
                        strFolderName = Path.Combine(strFolderName, strWork);
                    }
                    lstResult.Add(strFolderName);
                }
                //3.正常終了ブロック
                return lstResult;
            }
            catch (Exception e)
            {
                //4.異常終了ブロック
                InternalDataControlSingleton.GetInstance().Output(
                    EnumSortApLogOutputType.Error,
                    e.StackTrace + "\r\n[メッセージ]" + e.Message);
                return null;
            }
        }
        #endregion

        #region リネーム処理(スキャン監視)

        #region スキャン監視リネーム変換処理
        /// <summary>
        /// スキャン監視ファイル名変換処理
        /// </summary>
        /// <param name="infoScan">監視情報</param>
        public virtual void ScanChangeFileName(ref WatchFilesInfoScan infoScan)
        {
            // Marks that no element has been written yet for the current file; it is set to true
            // again for each file.
            Boolean iszero;

            // First the index of the invalid-character loops, then reused as the page counter for
            // the four-digit suffix.
            Int32 i = 0;
            // Only its null state is tested. GetDuplicationName sets it to null when no free name
            // exists, and the throw path sets it back to "" before the next file.
            String result = "";
            // Name built from the elements, still without suffix or extension.
            String postName;
            // Final file name with suffix and extension, replaced by a clash-free name when one is
            // found.
            String postName1;
            //ファイル拡張子
            String extension = "";
            String buttonName = "";
            //リネームファイル設定値
            String renameString = "";
            // Full path of the file under its current name inside WorkFolderPath.
            String filepath;
            String renamepath;
            String anyString = "";
            String anyString2 = "";
            String anyString3 = "";
            // Element numbers from CTL_RENFILE. If it stays null, file names are kept as they are.
            String[] renamelist = null;
            InternalDataControl intdata;
            UseButton buttonInfo;
            ReNameList ReName;
            CombinationElement combinationElement;
            BackupControl backupControl;
            BackupInfo backupInfo;
            // The cast assumes CtrlFile2 is a ControlFile2. CTL_RENFILE enables renaming, and ANY1
            // to ANY3 supply free strings A to C.
            foreach (ValueList valueList in ((ControlFile2)infoScan.CtrlFile2).CustomValue.ValueListList.ValueList)
            {
                // CTL_RENFILE holds the element numbers that this job turns on for the file name.
                if (valueList.ID == EnumSortCustomControlID.CTL_RENFILE.ToString())
                {
                    renamelist = valueList.CTL_RENFILE;
                }
                else if (valueList.ID == EnumSortCustomControlID.CTL_RENFILE_ANY1.ToString())
                {
                    // Invalid file name characters and "#(" are removed, so a free string cannot
                    // add a path separator or other forbidden characters to the name.
                    anyString = valueList.CTL_RENFILE_ANY1;
                    //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                    for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                    {
                        anyString = anyString.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                    }
                    anyString = anyString.Replace("#(", "");
                }
                else if (valueList.ID == EnumSortCustomControlID.CTL_RENFILE_ANY2.ToString())
                {
                    anyString2 = valueList.CTL_RENFILE_ANY2;
                    //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                    for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                    {
                        anyString2 = anyString2.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                    }
                    anyString2 = anyString2.Replace("#(", "");
                }
                else if (valueList.ID == EnumSortCustomControlID.CTL_RENFILE_ANY3.ToString())
                {
                    anyString3 = valueList.CTL_RENFILE_ANY3;
                    //[i_MFPDelete]ジョブチケットIDで抜き出した文字列の削除文字列で削除文字列を消す処理
                    for (i = 0; i < Path.GetInvalidFileNameChars().Length; i++)
                    {
                        anyString3 = anyString3.Replace(Path.GetInvalidFileNameChars()[i].ToString(), "");
                    }
                    anyString3 = anyString3.Replace("#(", "");
                }
            }

            #region リネーム設定なし
            // No rename list means file names are kept. Only the backup, for BackupType 0, and the
            // two name lists are filled.
            if (renamelist == null)
            {
                // intdata is fetched here because this path returns before the main fetch further
                // down.
                intdata = InternalDataControlSingleton.GetInstance();
                BackupInfo objBackupInfo = intdata.ProfessionalDataAccess.SelectBackupInfo();

                // Only BackupType 0 backs files up when names are kept; other types do nothing on
                // this path.
                if (objBackupInfo.IsBackupFunction && objBackupInfo.BackupType == 0)
                {
                    // The shared lock keeps this backup from running alongside renames in other
                    // watchers.
                    lock (m_BackupLockObject)
                    {
                        // One BackupControl serves every file of the batch.
                        backupControl = new BackupControl();
                        foreach (String fileName in infoScan.FileList)
                        {
                            filepath = Path.Combine(infoScan.WorkFolderPath, fileName);
                            // Each file is backed up under its current name before any name is
                            // recorded.
                            backupControl.Backup(objBackupInfo, filepath, "", infoScan.WatchType);
                        }
                    }
                }

                foreach (String fileName in infoScan.FileList)
                {
                    // Both lists receive the unchanged name, so later steps see the same name
                    // before and after.
                    infoScan.RenameFileList.Add(Path.GetFileName(fileName));
                    infoScan.BaseRenameList.Add(Path.GetFileName(fileName));
                }
                // Returns before extension, clash and move handling, which apply only when a
                // rename list exists.
                return;
            }
            #endregion

            //ボタン名を取得 
            buttonName = this.GetButtonName(infoScan);
            intdata = InternalDataControlSingleton.GetInstance();
            // The button found by name supplies ReNameIDFile here and, on failure, SortInfoID and
            // NoticeInfoID for the error log.
            buttonInfo = intdata.PanelControlDataAccess.SelectUseButtonInfo(buttonName);
            // ReNameIDFile of the pressed button selects the stored settings. "" falls back to the
            // default scan elements.
            renameString = buttonInfo.ReNameIDFile;

            if (renameString == "")
            {
                // Default list: element numbers only, with ReNameList's own defaults for
                // delimiter, date format and clash handling.
                ReName = new ReNameList();
                // Default elements come from SelectScanRenameElement, while GetScanFolderName
                // reads ReNameSetting.ScanRenameElementList.
                foreach (RenameElement renameElement in intdata.SortDataAccess.SelectScanRenameElement())
                {
                    combinationElement = new CombinationElement();
                    combinationElement.No = renameElement.No;
                    ReName.FileReNameList.Add(combinationElement);
                }
            }
            else
            {
                ReName = intdata.SortDataAccess.SelectRenameInfo(renameString);
            }
            // As in GetScanFolderName, the control file's list alone decides which elements are
            // on.
            for (i = 0; i < ReName.FileReNameList.Count; i++)
            {
                // Each flag is cleared and then set from renamelist, so the stored checks have no
                // effect on this path.
                ReName.FileReNameList[i].IsChecked = false;
                foreach (String number in renamelist)
                {
                    if (number == ReName.FileReNameList[i].No.ToString())
                    {
                        ReName.FileReNameList[i].IsChecked = true;
                        break;
                    }
                }
            }

            // Loaded once, so every file in the batch uses the same backup flag, backup type and
            // error path.
            backupInfo = intdata.ProfessionalDataAccess.SelectBackupInfo();

            #region フォーマット種類
            // FileTypeSetting must be numeric. Convert.ToInt32 throws on other text, and this
            // throw is outside any try.
            renameString = infoScan.CtrlFile2.ScanSetting.FileTypeSetting.Value.Trim();
            // The number selects the extension of every new name; the files' own extensions are
            // not used on this path except for the default case.
            switch (Convert.ToInt32(renameString))
            {
                case (int)EnumFileFormat.AdobePDF:
                    extension = ".pdf";
                    break;
                case (int)EnumFileFormat.AdobePDFHighCompress:
                    // The two PDF formats share ".pdf".
                    extension = ".pdf";
                    break;
                case (int)EnumFileFormat.JPEG:
                    extension = ".jpg";
                    break;
                default:
                    // For other formats, the extension of the first file found in the work folder
                    // is used. An empty folder throws here.
                    extension = Path.GetExtension(Directory.GetFiles(infoScan.WorkFolderPath)[0]);

                    break;
            }
            #endregion
            renameString = "";
            // Matched by IP address for the MFP name element and for the MFP column of the error
            // log.
            MFPInfo mfpinfo = new MFPInfo();
            foreach (MFPInfo info in intdata.PanelControlDataAccess.GetMFPList())
            {
                if (info.IPAddress.Equals(infoScan.IPAddress))
                {
                    mfpinfo = info;
                    break;
                }
            }
            // Both lists are rebuilt from scratch. Each file adds exactly one entry to each,
            // whether it succeeds or fails, so index i matches FileList.
            infoScan.RenameFileList.Clear();
            infoScan.BaseRenameList.Clear();
            // Page counter for the "_0001" suffix, starting at 1.
            i = 1;
            // Files are taken in FileList order, which also decides their page numbers.
            foreach (String fileName in infoScan.FileList)
            {
                postName = "";
                iszero = true;
                foreach (CombinationElement element in ReName.FileReNameList)
                {
                    if (element.IsChecked)
                    {
                        switch (element.No)
                        {
                            #region 任意文字列追加
                            case 0://任意文字列A
                                //[i_MFPDelete]文字列が空文字だった場合に区分文字を付けない処理
                                if (iszero)
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, anyString, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, anyString, true);
                                }
                                break;
                            // Free strings B and C exist only on the file rename path; the scan
                            // folder path handles A only.
                            case 1://任意文字列B
                                if (iszero)
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, anyString2, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, anyString2, true);
                                }
                                break;
                            case 2://任意文字列C
                                //[i_MFPDelete]文字列が空文字だった場合に区分文字を付けない処理
                                if (iszero)
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, anyString3, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, anyString3, true);
                                }
                                break;
                            #endregion
                            #region 日付追加
                            case 3://スキャン日付
                                //[i_MFPDelete]文字列が空文字だった場合に区分文字を付けない処理
                                if (iszero)
                                {
                                    // The scan date comes from JcfJobID in ReName.DateFormat, so
                                    // every file of one job gets the same date.
                                    this.AddScanDate(ref postName, ReName.FileNameDelimiter, infoScan, ReName.DateFormat, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddScanDate(ref postName, ReName.FileNameDelimiter, infoScan, ReName.DateFormat, true);
                                }
                                break;
                            #endregion
                            #region 時刻差込
                            case 4://スキャン時刻
                                if (iszero)
                                {
                                    // The same value for every file of the job, since it comes
                                    // from the job ticket rather than from the files.
                                    this.AddScanTime(ref postName, ReName.FileNameDelimiter, infoScan, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddScanTime(ref postName, ReName.FileNameDelimiter, infoScan, true);
                                }
                                break;
                            #endregion
                            #region ボタン名差込
                            case 5://ボタン名
                                //[i_MFPDelete]文字列が空文字だった場合に区分文字を付けない処理
                                if (iszero)
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, buttonName, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, buttonName, true);
                                }
                                break;
                            #endregion
                            #region MFP名称差込
                            case 12://MFP名称
                                if (iszero)
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.MFPName, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.MFPName, true);
                                }
                                break;
                            #endregion
                            #region IPアドレス差込
                            case 11://IPアドレス
                                if (iszero)
                                {
                                    this.AddAnyString(
                                        ref postName, ReName.FileNameDelimiter,
                                        infoScan.IPAddress, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(
                                        ref postName, ReName.FileNameDelimiter,
                                        infoScan.IPAddress, true);
                                }
                                break;
                            #endregion
                            #region カテゴリ差込
                            case 10://カテゴリパス
                                // Builds one element from chosen levels of CategoryPath. For
                                // example, path "A\B\C" with layers [0,2] and delimiter "_" gives
                                // "A_C"; with reverse order it gives "C_A".
                                string checkfolderpath = "";
                                // Split on backslash only, so a category path written with "/"
                                // stays one category.
                                string[] categories = infoScan.CategoryPath.Split('\\');
                                // 0 joins the layers in list order. Any other value joins them
                                // from the last entry back.
                                if (ReName.FolderLayerSortOrder == 0)
                                {
                                    //指定レイヤを先頭から順に連結
                                    for (int j = 0; j < ReName.FolderLayerList.Count; j++)
                                    {
                                        // FolderLayerList holds zero-based indices into the split
                                        // path: 0 is the first folder name, 1 the second.
                                        int layertemp = ReName.FolderLayerList[j];
                                        // A layer beyond the path depth adds only a delimiter.
                                        // With layers [0,5] the result is "A_", and if this is the
                                        // first entry, it leads with "_".
                                        if (layertemp < categories.Length)
                                        {
                                            //文字列が空から始まる
                                            if (checkfolderpath == "")
                                            {
                                                // An empty category at this index leaves
                                                // checkfolderpath "", so the next layer is also
                                                // written without a leading delimiter.
                                                this.AddAnyString(
                                                    ref checkfolderpath, ReName.FolderLayerDelimiter,
                                                    categories[layertemp], false);
                                            }
                                            else
                                            {
                                                this.AddAnyString(
                                                    ref checkfolderpath, ReName.FolderLayerDelimiter,
                                                    categories[layertemp], true);
                                            }
                                        }
                                        else
                                        {
                                            this.AddAnyString(ref checkfolderpath, ReName.FolderLayerDelimiter, "", true);
                                        }
                                    }
                                }
                                else
                                {
                                    //指定レイヤを末尾から順に連結
                                    for (int j = ReName.FolderLayerList.Count - 1; j > -1; j--)
                                    {
                                        // Reverse order walks the same list from its last entry;
                                        // the indices themselves are unchanged.
                                        int layertemp = ReName.FolderLayerList[j];
                                        if (layertemp < categories.Length)
                                        {
                                            //文字列が空から始まる
                                            if (checkfolderpath == "")
                                            {
                                                this.AddAnyString(
                                                    ref checkfolderpath, ReName.FolderLayerDelimiter,
                                                    categories[layertemp], false);
                                            }
                                            else
                                            {
                                                this.AddAnyString(
                                                    ref checkfolderpath, ReName.FolderLayerDelimiter,
                                                    categories[layertemp], true);
                                            }
                                        }
                                        else
                                        {
                                            this.AddAnyString(ref checkfolderpath, ReName.FolderLayerDelimiter, "", true);
                                        }
                                    }

                                }
                                // The whole joined category text counts as one element, separated
                                // from other elements by FileNameDelimiter rather than
                                // FolderLayerDelimiter.
                                if (iszero)
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, checkfolderpath, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter, checkfolderpath, true);
                                }
                                break;
                            #endregion
                            #region JOBID差込
                            case 6://JOBID
                                if (iszero)
                                {
                                    this.AddAnyString(
                                        ref postName, ReName.FileNameDelimiter,
                                        infoScan.CtrlFile2.JobInformation.BasicInformation.JobID, false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(
                                        ref postName, ReName.FileNameDelimiter,
                                        infoScan.CtrlFile2.JobInformation.BasicInformation.JobID, true);
                                }
                                break;
                            #endregion
                            #region ファイル名称文字列差込
                            case 13://ファイル名称
                                if (iszero)
                                {
                                    // On this path every file contributes its own name, so this
                                    // element keeps the new names of a multi-file job apart.
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter,
                                        Path.GetFileNameWithoutExtension(fileName), false);
                                    iszero = false;
                                }
                                else
                                {
                                    this.AddAnyString(ref postName, ReName.FileNameDelimiter,
                                        Path.GetFileNameWithoutExtension(fileName), true);
                                }
                                break;
                                #endregion
                        }
                    }
                }
                // Several files from one job get a four-digit sequence. For example, "Report" with
                // 3 files becomes "Report_0001.pdf" to "Report_0003.pdf". A single file gets no
                // suffix.
                if (infoScan.FileList.Count > 1)
                {
                    // i counts every file, including those that fail later, so the suffix always
                    // matches the file's position in FileList.
                    postName1 = postName + "_" + i.ToString().PadLeft(4, '0') + extension;
                }
                else
                {
                    // With no checked elements a single file is named by the extension alone, such
                    // as ".pdf".
                    postName1 = postName + extension;
                }
                filepath = Path.Combine(infoScan.WorkFolderPath, fileName);
                // The new name is placed in the same work folder, so the move only renames.
                renamepath = Path.Combine(infoScan.WorkFolderPath, postName1);
                // BaseRenameList keeps the name before any clash suffix. RenameFileList gets the
                // final name.
                infoScan.BaseRenameList.Add(postName1);
                // Unlike the other watchers, there is no same-name check here. A file whose name
                // is already postName1 is still treated as a clash.
                if (File.Exists(renamepath))
                {
                    // Listed only when a clash exists, to give GetDuplicationName the names it
                    // must avoid.
                    DirectoryInfo directoryInfo = new DirectoryInfo(infoScan.WorkFolderPath);
                    List<string> fileNameList = new List<string>();
                    // The clash check compares against every file now in the work folder,
                    // including files already renamed in this loop.
                    FileInfo[] fileInfos = directoryInfo.GetFiles();
                    foreach (FileInfo info in fileInfos)
                    {
                        fileNameList.Add(info.Name);
                    }
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し開始前:ScanChangeFileName]重複ファイル名取得処理:{0}", postName1));
                    // Clash handling follows the stored ReName settings, or ReNameList's defaults
                    // when the button had no rename ID.
                    result = this.GetDuplicationName(postName1, fileNameList, ReName);
                    // A null result shows up as an empty value in this trace, since string.Format
                    // writes null arguments as "".
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し終了後:ScanChangeFileName]重複ファイル名取得処理:{0}", result));
                    // Null means no free name was found. postName1 keeps the clashing name, and
                    // the try block below rejects it.
                    if (result != null)
                    {
                        postName1 = result;
                        // renamepath is rebuilt so the move goes to the clash-free name.
                        renamepath = Path.Combine(infoScan.WorkFolderPath, postName1);
                    }
                }

                // Each file has its own try, so one failure does not stop the rest of the batch.
                try
                {
                    //重複ファイル名を生成できなかった場合 
                    if (result == null)
                    {
                        // Reset before the throw so the next file starts with a non-null result.
                        result = "";
                        // Thrown only to reach the catch, which logs, records empty names and
                        // sends the file to the error path.
                        throw new ApplicationException("ScanChangeFileName() : [メッセージ]重複文字列が限界値を超えました。");
                    }
                    if (backupInfo.IsBackupFunction)
                    {
                        // Backup and move run as one step under the shared lock.
                        lock (m_BackupLockObject)
                        {
                            backupControl = new BackupControl();
                            // BackupType 0 copies the original before the move. Other types move
                            // without backing up here.
                            if (backupInfo.BackupType == 0)
                            {
                                backupControl.Backup(backupInfo, filepath, "", infoScan.WatchType);
                                // If Backup throws, the move is skipped and the catch sends the
                                // original file to the error path.
                                File.Move(filepath, renamepath);
                                // Recorded only after the move succeeds; a failed move leads to ""
                                // in the catch instead.
                                infoScan.RenameFileList.Add(postName1);
                            }
                            else
                            {
                                File.Move(filepath, renamepath);
                                infoScan.RenameFileList.Add(postName1);
                            }
                        }
                    }
                    else
                    {
                        // Without backup the move runs outside the lock.
                        File.Move(filepath, renamepath);
                        infoScan.RenameFileList.Add(postName1);
                    }

                }
                catch (Exception e)
                {
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumSortApLogOutputType.Error,
                        e.StackTrace + "\r\n[メッセージ]" + e.Message);
                    // Empty entries keep both lists aligned with FileList for the failed file.
                    infoScan.RenameFileList.Add("");
                    infoScan.BaseRenameList.Add("");
                    //ログ出力
                    LogSetting logSetting = intdata.ProfessionalDataAccess.SelectLogSetting();
                    // With logging off, the file still goes to the error path below, but no log
                    // entry is written.
                    if (logSetting.IsLogFunction)
                    {
                        LogData logData = new LogData();
                        // The timestamp is stored as text in the current culture's default date
                        // and time format.
                        logData.LogDateTime = DateTime.Now.ToString();
                        // WatchType is stored as its numeric value.
                        logData.Type = Convert.ToInt32(infoScan.WatchType);
                        // The error log always records client watch folder 0 as the watched
                        // folder.
                        logData.CheckFolder = intdata.GetWatchFolder(EnumCheckFolderType.Client, 0);
                        // Read through GetScanSortSetting here, while GetScanFolderName reads the
                        // ScanSortSetting property.
                        ScanSortSetting scanSortSetting = intdata.SortDataAccess.GetScanSortSetting();
                        // Stays a new ScanSortInfo when no MFP or entry matches; its SortInfoID
                        // and NoticeList are then used as they are.
                        ScanSortInfo scanSortInfo = new ScanSortInfo();
                        SortInfo sortInfo;
                        // Vertical display finds the sort setting through the MFP's scan sort
                        // entry and appends CategoryPath. Horizontal display uses the button's
                        // sort setting as it is.
                        if (scanSortSetting.ScanSortDisplay == (Int16)EnumScanSortDisplay.Vertical)
                        {
                            foreach (MFPInfo info in intdata.PanelControlDataAccess.GetMFPList())
                            {
                                if (info.IPAddress.Equals(infoScan.IPAddress))
                                {
                                    // The scan sort entry is found by the DeviceID of the MFP
                                    // whose IP address matched.
                                    foreach (ScanSortInfo info1 in scanSortSetting.ScanSortList)
                                    {
                                        if (info1.DeviceID.Equals(info.DeviceID))
                                        {
                                            scanSortInfo = info1;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            sortInfo = intdata.SortDataAccess.SelectSortInfo(scanSortInfo.SortInfoID);
                            switch (sortInfo.ProtocolType)
                            {
                                case (int)EnumProtocolType.Local://ローカル
                                    // For local sorting, CategoryPath is joined under LocalPath,
                                    // so LocalPath "D:\Sort" and category "A\B" give
                                    // "D:\Sort\A\B".
                                    logData.SortFolder = Path.Combine(sortInfo.LocalPath, infoScan.CategoryPath.Replace('\\', Path.DirectorySeparatorChar));
                                    break;
                                case (int)EnumProtocolType.SMB://SMB
                                    // Builds a UNC path of the form \\HostName\FilePath and joins
                                    // CategoryPath to it with Path.Combine.
                                    logData.SortFolder = Path.Combine("\\\\" + sortInfo.SMBInfo.HostName + "\\" + sortInfo.SMBInfo.FilePath, infoScan.CategoryPath);
                                    break;
                                case (int)EnumProtocolType.FTP://FTP
                                    logData.SortFolder = Path.Combine("ftp://" + sortInfo.FTPInfo.HostName + ":" + sortInfo.FTPInfo.PortNo + "/" + sortInfo.FTPInfo.FilePath, infoScan.CategoryPath);
                                    break;
                                // Other protocol types leave SortFolder unset.
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Horizontal display uses the button's own sort setting, with no
                            // category path added.
                            sortInfo = intdata.SortDataAccess.SelectSortInfo(buttonInfo.SortInfoID);
                            switch (sortInfo.ProtocolType)
                            {
                                case (int)EnumProtocolType.Local://ローカル
                                    logData.SortFolder = sortInfo.LocalPath;
                                    break;
                                case (int)EnumProtocolType.SMB://SMB
                                    logData.SortFolder = "\\\\" + sortInfo.SMBInfo.HostName + "\\" + sortInfo.SMBInfo.FilePath;
                                    break;
                                case (int)EnumProtocolType.FTP://FTP
                                    logData.SortFolder = "ftp://" + sortInfo.FTPInfo.HostName + ":" + sortInfo.FTPInfo.PortNo + "/" + sortInfo.FTPInfo.FilePath;
                                    break;
                                default:
                                    break;
                            }
                        }
                        logData.PreFileName = fileName;
                        // Records the intended name with the error-folder note, even though the
                        // file keeps its old name.
                        logData.AfterFileName = postName1 + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                        // Notice recipients are gathered only when notices are on for this MFP's
                        // IP address.
                        if (intdata.CheckScanNoticeFunction(infoScan.IPAddress))
                        {
                            NoticeControl notice = new NoticeControl();
                            List<String> popup = new List<string>();
                            List<String> mail = new List<string>();
                            List<NoticeFolderSetting> noticeFolderSettings = new List<NoticeFolderSetting>();
                            NoticeFolderSetting folderSetting = new NoticeFolderSetting();
                            if (scanSortSetting.ScanSortDisplay == (Int16)EnumScanSortDisplay.Vertical)
                            {
                                foreach (NoticeInfo info in scanSortInfo.NoticeList)
                                {
                                    // Holds FolderPath and is used only in plain substring tests,
                                    // never as a regular expression.
                                    string regex = info.FolderPath;

                                    // For FTP sorting, the watched folder is compared with the
                                    // notice folder, ignoring case and slash direction. Otherwise
                                    // the sort folder is compared. Both comparisons are substring
                                    // matches, not equality.
                                    if (sortInfo.ProtocolType == (int)EnumProtocolType.FTP)
                                    {
                                        // ローカルパスは概ね大文字小文字を区別しないため、小文字に変換してチェックする
                                        string checkLogFolder = logData.CheckFolder.Replace("\\", "/").ToLower();
                                        string noticesetFolder = regex.Replace("\\", "/").ToLower();
                                        if (checkLogFolder.Contains(noticesetFolder))
                                        {
                                            // Every matching notice folder adds its pop-up and
                                            // mail recipients, so a name can appear more than once
                                            // until the joins below skip repeats.
                                            folderSetting = intdata.NoticeDataAccess.SelectNoticeFolderInfo(info.NoticeInfoID);
                                            List<String> getpopup = notice.GetPopupList(folderSetting);
                                            popup.AddRange(getpopup);
                                            List<String> getmail = notice.GetMailList(folderSetting);
                                            mail.AddRange(getmail);
                                            noticeFolderSettings.Add(folderSetting);
                                        }
                                        else
                                        {
                                            //処理なし
                                        }
                                    }
                                    else
                                    {
                                        // Here only the slashes are unified; case still matters in
                                        // this comparison.
                                        if (logData.SortFolder.Replace("\\", "/").Contains(regex.Replace("\\", "/")))
                                        {
                                            folderSetting = intdata.NoticeDataAccess.SelectNoticeFolderInfo(info.NoticeInfoID);
                                            List<String> getpopup = notice.GetPopupList(folderSetting);
                                            popup.AddRange(getpopup);
                                            List<String> getmail = notice.GetMailList(folderSetting);
                                            mail.AddRange(getmail);
                                            noticeFolderSettings.Add(folderSetting);
                                        }
                                        else
                                        {
                                            //処理なし
                                        }
                                    }
                                }
                                if (noticeFolderSettings != null || noticeFolderSettings.Count > 0)
                                {
                                    foreach (NoticeFolderSetting folder in noticeFolderSettings)
                                    {
                                        List<string> folderpopup = notice.GetPopupList(folder);
                                        foreach (string popupfoldername in folderpopup)
                                        {
                                            if (!popup.Contains(popupfoldername))
                                            {
                                                popup.Add(popupfoldername);
                                            }
                                        }
                                        List<string> foldermail = notice.GetMailList(folder);
                                        foreach (string mailfoldername in foldermail)
                                        {
                                            if (!mail.Contains(mailfoldername))
                                            {
                                                mail.Add(mailfoldername);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Horizontal display uses the button's single notice setting, with
                                // no folder matching.
                                folderSetting = intdata.NoticeDataAccess.SelectNoticeFolderInfo(buttonInfo.NoticeInfoID);
                                popup = notice.GetPopupList(folderSetting);
                                mail = notice.GetMailList(folderSetting);
                            }
                            string resultnoticeName = "";
                            List<String> resultnoticepopup = new List<string>();
                            List<String> resultnoticemail = new List<string>();
                            // Recipients are joined with ";" into one field. Pop-up names come
                            // first, with duplicates skipped, then mail names.
                            if (popup != null)
                            {
                                // Pop-up names are joined first, each once: "u1", "u2", "u1" gives
                                // "u1;u2".
                                foreach (String notifyuser in popup)
                                {
                                    if (!resultnoticepopup.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                        resultnoticepopup.Add(notifyuser);
                                    }
                                }
                            }
                            if (mail != null)
                            {
                                // Mail names are checked for repeats only among mail names, so a
                                // name already taken from the pop-up list is added again: pop-up
                                // "u1" and mail "u1" give "u1;u1".
                                foreach (String notifyuser in mail)
                                {
                                    if (!resultnoticemail.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                    }
                                    resultnoticemail.Add(notifyuser);
                                }
                            }
                            logData.NoticeName = resultnoticeName;
                        }
                        else
                        {
                            // Notices off leaves the recipient column empty.
                            logData.NoticeName = "";
                        }
                        logData.Result = (Int32)EnumLogResultType.ERROR;
                        // Written as "Name(IP)". With no matching MFP, the MFPInfo defaults are
                        // shown.
                        logData.MFPName = string.Format("{0}({1})", mfpinfo.MFPName, mfpinfo.IPAddress);
                        SortLogControl logControl = new SortLogControl();
                        // The log entry is written before the file leaves the work folder.
                        logControl.LogOutput(logSetting, logData);
                    }
                    SortFolderControl folderControl = new SortFolderControl();
                    // The original file is moved to the backup error path only after the log entry
                    // is written.
                    folderControl.ErrorSend(backupInfo.ErrorPath, filepath, EnumCheckFolderType.Client);
                }
                // Advanced after success and failure alike, keeping the page number tied to the
                // file's position.
                i++;
            }
        }

        #endregion

        #endregion

        #region リネーム処理(他アプリフォルダ監視)
        /// <summary>
        /// 他アプリフォルダ監視ファイル名変換処理
        /// </summary>
        /// <param name="infoOther">監視情報</param>
        public void OtherChangeFileName(ref WatchFilesInfoOther infoOther)
        {
            Boolean iszero;
            // Only its null state is tested; the throw path sets it back to "" so the next file
            // starts clean.
            String result = "";
            String extension;
            String postName;
            String postName1 = "";
            String filepath = "";
            String renamepath = "";
            InternalDataControl intdata = InternalDataControlSingleton.GetInstance();
            // Loaded once for all files. ReNameIDFile must name an existing setting.
            ReNameList ReName = intdata.SortDataAccess.SelectRenameInfo(infoOther.OtherFileinfo.ReNameIDFile);
            BackupControl backupControl;
            // Loaded once for the batch; every file uses the same backup flag, type and error
            // path.
            BackupInfo backupInfo = intdata.ProfessionalDataAccess.SelectBackupInfo();

            // Both lists are rebuilt from scratch on every call.
            infoOther.RenameFileList.Clear();
            infoOther.BaseRenameList.Clear();
            for (Int32 i = 0; i < infoOther.FileList.Count; i++)
            {
                postName = "";
                iszero = true;
                String fileName = infoOther.FileList[i];
                // The original extension is kept whatever the elements produce.
                extension = Path.GetExtension(fileName);
                // IsChecked comes from the stored setting; there is no control file on this path
                // to override it.
                foreach (CombinationElement element in ReName.FileReNameList)
                {
                    if (element.IsChecked)
                    {
                        switch (element.No)
                        {
                            case 0://任意文字列A
                                // AnyStringList must have as many entries as the highest
                                // free-string index used: A needs 1, C needs 3.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[0], !iszero);
                                break;
                            case 1://任意文字列B
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[1], !iszero);
                                break;
                            case 2://任意文字列C
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[2], !iszero);
                                break;
                            case 3://ファイル最終更新日付
                                // The file is read under its current name before any move, and "/"
                                // works as a separator because the Windows file APIs accept both
                                // "/" and "\".
                                this.AddFileDate(ref postName, ReName.FileNameDelimiter, infoOther.WorkFolderPath + "/" + fileName, ReName.DateFormat, !iszero);
                                break;
                            case 4://ファイル最終更新時間
                                this.AddFileTime(ref postName, ReName.FileNameDelimiter, infoOther.WorkFolderPath + "/" + fileName, !iszero);
                                break;
                            case 5://ファイル名称
                                // No page suffix exists on this path, so two files that produce
                                // the same name clash, and the second is renamed by
                                // GetDuplicationName.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, Path.GetFileNameWithoutExtension(fileName), !iszero);
                                break;
                            // Unknown element numbers are skipped without clearing iszero, so the
                            // next real element still starts the name.
                            default:
                                continue;
                        }
                        iszero = false;
                    }
                }
                // Elements "Inv" and "240315" with "_" and original extension ".pdf" give
                // "Inv_240315.pdf"; with no handled elements the name is just ".pdf".
                postName1 = postName + extension;
                filepath = Path.Combine(infoOther.WorkFolderPath, fileName);
                renamepath = Path.Combine(infoOther.WorkFolderPath, postName1);
                // Recorded before clash handling, so it keeps the name without any clash suffix.
                infoOther.BaseRenameList.Add(postName1);
                // A file whose new name equals its current name is not a clash with itself and is
                // left where it is.
                if (File.Exists(renamepath) && fileName != postName1)
                {
                    // The folder is listed at this moment, so files renamed earlier in this loop
                    // count as clashes.
                    DirectoryInfo directoryInfo = new DirectoryInfo(infoOther.WorkFolderPath);
                    List<string> fileNameList = new List<string>();
                    foreach (FileInfo info in directoryInfo.GetFiles())
                    {
                        fileNameList.Add(info.Name);
                    }
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し開始前:OtherChangeFileName]重複ファイル名取得処理:{0}", postName1));
                    // Called before the lock is taken, so any one-second waits inside do not hold
                    // up backups in other watchers.
                    result = this.GetDuplicationName(postName1, fileNameList, ReName);
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し終了後:OtherChangeFileName]重複ファイル名取得処理:{0}", result));
                    if (result != null)
                    {
                        postName1 = result;
                        renamepath = Path.Combine(infoOther.WorkFolderPath, postName1);
                    }
                }

                // result starts as "" and becomes null only when no free name was found for this
                // file.
                try
                {
                    //重複ファイル名を生成できなかった場合 
                    if (result == null)
                    {
                        result = "";
                        // Thrown only to reach the catch below, which logs and sends the file to
                        // the error path.
                        throw new ApplicationException("OtherChangeFileName() : [メッセージ]重複文字列が限界値を超えました。");
                    }
                    if (backupInfo.IsBackupFunction)
                    {
                        // Backup and move run together under the lock shared by every
                        // RenameControl.
                        lock (m_BackupLockObject)
                        {
                            backupControl = new BackupControl();
                            if (backupInfo.BackupType == 0)
                            {
                                // BackupType 0 backs the file up before the move; other types skip
                                // this step.
                                backupControl.Backup(backupInfo, filepath, "", infoOther.WatchType);
                            }
                            // Moving onto the same name is skipped. The file still counts as
                            // renamed.
                            if (fileName != postName1)
                            {
                                // Moving onto the same name is skipped, but the file still counts
                                // as renamed.
                                File.Move(filepath, renamepath);
                            }
                            infoOther.RenameFileList.Add(postName1);
                        }
                    }
                    else
                    {
                        if (fileName != postName1)
                        {
                            File.Move(filepath, renamepath);
                        }
                        infoOther.RenameFileList.Add(postName1);
                    }
                }
                catch (Exception e)
                {
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumSortApLogOutputType.Error,
                        e.StackTrace + "\r\n[メッセージ]" + e.Message);
                    infoOther.RenameFileList.Add("");
                    infoOther.BaseRenameList.Add("");
                    //ログ出力
                    LogSetting logSetting = intdata.ProfessionalDataAccess.SelectLogSetting();
                    if (logSetting.IsLogFunction)
                    {
                        LogData logData = new LogData();
                        logData.LogDateTime = DateTime.Now.ToString();
                        logData.Type = Convert.ToInt32(infoOther.WatchType);
                        // The log records this watcher's own check folder.
                        logData.CheckFolder = infoOther.OtherFileinfo.CheckFolder;
                        // Sort destination of this watcher, used only to fill the log's SortFolder
                        // column.
                        SortInfo sortInfo = intdata.SortDataAccess.SelectSortInfo(infoOther.OtherFileinfo.SortInfoID);
                        switch (sortInfo.ProtocolType)
                        {
                            case (int)EnumProtocolType.Local://ローカル
                                logData.SortFolder = sortInfo.LocalPath;
                                break;
                            case (int)EnumProtocolType.SMB://SMB
                                logData.SortFolder = "\\\\" + sortInfo.SMBInfo.HostName + "\\" + sortInfo.SMBInfo.FilePath;
                                break;
                            case (int)EnumProtocolType.FTP://FTP
                                logData.SortFolder = "ftp://" + sortInfo.FTPInfo.HostName + ":" + sortInfo.FTPInfo.PortNo + "/" + sortInfo.FTPInfo.FilePath;
                                break;
                            default:
                                break;
                        }
                        logData.PreFileName = fileName;
                        // Logs the name the file would have had, marked with the error-folder
                        // text.
                        logData.AfterFileName = postName1 + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                        // Notice recipients come from the watcher's single notice setting, with no
                        // folder matching as in the scan path.
                        if (intdata.CheckOtherNoticeFunction())
                        {
                            NoticeControl notice = new NoticeControl();
                            // The watcher's NoticeInfoID selects one notice setting for all its
                            // files.
                            NoticeFolderSetting folderSetting = intdata.NoticeDataAccess.SelectNoticeFolderInfo(infoOther.OtherFileinfo.NoticeInfoID);
                            List<String> popup = notice.GetPopupList(folderSetting);
                            List<String> mail = notice.GetMailList(folderSetting);
                            List<String> resultnoticepopup = new List<string>();
                            List<String> resultnoticemail = new List<string>();
                            string resultnoticeName = "";
                            if (popup != null)
                            {
                                foreach (String notifyuser in popup)
                                {
                                    if (!resultnoticepopup.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                        resultnoticepopup.Add(notifyuser);
                                    }
                                }
                            }
                            if (mail != null)
                            {
                                foreach (String notifyuser in mail)
                                {
                                    if (!resultnoticemail.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                    }
                                    resultnoticemail.Add(notifyuser);
                                }
                            }
                            logData.NoticeName = resultnoticeName;
                        }
                        else
                        {
                            logData.NoticeName = "";
                        }
                        // Files from other applications have no MFP, so the MFP column is empty.
                        logData.MFPName = "";
                        logData.Result = (Int32)EnumLogResultType.ERROR;
                        SortLogControl logControl = new SortLogControl();
                        logControl.LogOutput(logSetting, logData);
                    }
                    SortFolderControl folderControl = new SortFolderControl();
                    // The original file is moved out of the work folder to the backup error path,
                    // tagged as coming from an Other watcher.
                    folderControl.ErrorSend(backupInfo.ErrorPath, filepath, EnumCheckFolderType.Other);
                }
            }
        }
        #endregion

        #region リネーム処理(ボックス監視)
        /// <summary>
        /// ボックス監視ファイル名変換処理
        /// </summary>
        /// <param name="infoBox">監視情報</param>
        public virtual void BoxChangeFileName(ref WatchFilesInfoBox infoBox)
        {
            Boolean iszero;
            String result = "";
            String extension;
            String postName;
            String postName1 = "";
            String filepath = "";
            String renamepath = "";
            InternalDataControl intdata = InternalDataControlSingleton.GetInstance();
            // Loaded once for the batch; element checks, delimiter and clash handling come from
            // this stored setting.
            ReNameList ReName = intdata.SortDataAccess.SelectRenameInfo(infoBox.BoxSortInfo.ReNameIDFile);
            BackupControl backupControl;
            BackupInfo backupInfo = intdata.ProfessionalDataAccess.SelectBackupInfo();
            MFPInfo mfpinfo = new MFPInfo();
            BOXInfo boxInfo;
            // With no MFP matching the DeviceID, an empty MFPInfo is used, and its BOXList must
            // still be enumerable.
            foreach (MFPInfo info in intdata.PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(infoBox.BoxSortInfo.DeviceID))
                {
                    mfpinfo = info;
                    break;
                }
            }
            infoBox.RenameFileList.Clear();
            infoBox.BaseRenameList.Clear();
            for (Int32 i = 0; i < infoBox.FileList.Count; i++)
            {
                postName = "";
                iszero = true;
                String fileName = infoBox.FileList[i];
                extension = Path.GetExtension(fileName);

                //プリント日付/時間取得処理
                DateTime? dateFileNameAuth = null;
                // Each file name is split on its own, so a file without the expected parts falls
                // back to file times while others in the batch use their name dates.
                String[] fileSplit = fileName.Split(new string[] { "_" }, StringSplitOptions.None);
                Int32 diffIndex = fileSplit.Length - RenameControl.FAXTRANS_ELEMENTCOUNT;
                // The first 12 characters of the last "_" part are read as yyMMddHHmmss. For
                // example, "..._240315093000.pdf" gives 2024-03-15 09:30:00. Otherwise the file's
                // last-write time is used.
                if ((diffIndex >= 0) && (fileSplit[3 + diffIndex].Length >= 12) && DateTime.TryParseExact(fileSplit[3 + diffIndex].Substring(0, 12), "yyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime dateFileName))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("特ロムから取得した日付:{0}", dateFileName));
                    dateFileNameAuth = dateFileName;
                }

                //BOX情報取得処理
                boxInfo = new BOXInfo();
                // With no box of that number, a new BOXInfo stays in place, and its UserAuth and
                // SectionAuth are read when those elements are checked.
                foreach (BOXInfo info in mfpinfo.BOXList)
                {
                    // The box is matched by number on the MFP found by DeviceID, and the first
                    // match ends the search.
                    if (info.BOXNo == infoBox.BoxSortInfo.BoxNo)
                    {
                        boxInfo = info;
                        break;
                    }
                }

                foreach (CombinationElement element in ReName.FileReNameList)
                {
                    if (element.IsChecked)
                    {
                        switch (element.No)
                        {
                            case (int)EnumFileNamingElement.任意文字列A://任意文字列A
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[0], !iszero);
                                break;
                            case (int)EnumFileNamingElement.任意文字列B://任意文字列B
                                // B and C read AnyStringList[1] and [2], so the list must be at
                                // least that long when they are checked.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[1], !iszero);
                                break;
                            case (int)EnumFileNamingElement.任意文字列C://任意文字列C
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[2], !iszero);
                                break;
                            case (int)EnumFileNamingElement.更新日付://ファイル最終更新日付
                                if (dateFileNameAuth != null)
                                {
                                    // The parsed name date is formatted in ReName.DateFormat:
                                    // 2024-03-15 with format 0 gives "20240315".
                                    this.AddFilenameDate(ref postName, ReName.FileNameDelimiter, dateFileNameAuth.Value, ReName.DateFormat, !iszero);
                                }
                                else
                                {
                                    // Without a name date, the file's last-write time is used,
                                    // read under its current name.
                                    this.AddFileDate(ref postName, ReName.FileNameDelimiter, infoBox.WorkFolderPath + "/" + fileName, ReName.DateFormat, !iszero);
                                }
                                break;
                            case (int)EnumFileNamingElement.更新時間://ファイル最終更新時間
                                if (dateFileNameAuth != null)
                                {
                                    // For 09:30:00 parsed from the name this adds "093000".
                                    this.AddFilenameTime(ref postName, ReName.FileNameDelimiter, dateFileNameAuth.Value, !iszero);
                                }
                                else
                                {
                                    this.AddFileTime(ref postName, ReName.FileNameDelimiter, infoBox.WorkFolderPath + "/" + fileName, !iszero);
                                }
                                break;
                            case (int)EnumFileNamingElement.ボックス番号://ボックス番号
                                String BoxNo = "";
                                if (ReName.BoxNoPaddingEnable)
                                {
                                    BoxNo = boxInfo.BOXNo.ToString().PadLeft(ReName.BoxNoPaddingLength, '0');
                                }
                                else
                                {
                                    BoxNo = boxInfo.BOXNo.ToString();
                                }
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, BoxNo, !iszero);
                                break;
                            case (int)EnumFileNamingElement.MFPIPアドレス://MFPIPアドレス
                                // The address comes from the MFP found by DeviceID.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.IPAddress, !iszero);
                                break;
                            case (int)EnumFileNamingElement.MFP名称://MFP名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.MFPName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.ファイル名称://ボックス内ファイル名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, Path.GetFileNameWithoutExtension(fileName), !iszero);
                                break;
                            case (int)EnumFileNamingElement.ユーザー名称://ユーザー名称
                                // User name stored with the box found by number.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, boxInfo.UserAuth.UserName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.部門名称://部門名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, boxInfo.SectionAuth.SectionName, !iszero);
                                break;
                            default:
                                continue;
                        }
                        iszero = false;
                    }
                }
                postName1 = postName + extension;
                filepath = Path.Combine(infoBox.WorkFolderPath, fileName);
                renamepath = Path.Combine(infoBox.WorkFolderPath, postName1);
                infoBox.BaseRenameList.Add(postName1);
                // The clash check is skipped when the new name equals the current one, so the file
                // is not renamed away from itself.
                if (File.Exists(renamepath) && fileName != postName1)
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(infoBox.WorkFolderPath);
                    List<string> fileNameList = new List<string>();
                    foreach (FileInfo info in directoryInfo.GetFiles())
                    {
                        fileNameList.Add(info.Name);
                    }
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し開始前:BoxChangeFileName]重複ファイル名取得処理:{0}", postName1));
                    result = this.GetDuplicationName(postName1, fileNameList, ReName);
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し終了後:BoxChangeFileName]重複ファイル名取得処理:{0}", result));
                    if (result != null)
                    {
                        postName1 = result;
                        renamepath = Path.Combine(infoBox.WorkFolderPath, postName1);
                    }
                }

                try
                {
                    //重複ファイル名を生成できなかった場合 
                    if (result == null)
                    {
                        result = "";
                        throw new ApplicationException("OtherChangeFileName() : [メッセージ]重複文字列が限界値を超えました。");
                    }
                    if (backupInfo.IsBackupFunction)
                    {
                        lock (m_BackupLockObject)
                        {
                            backupControl = new BackupControl();
                            if (backupInfo.BackupType == 0)
                            {
                                backupControl.Backup(backupInfo, filepath, "", infoBox.WatchType);
                            }
                            if (fileName != postName1)
                            {
                                File.Move(filepath, renamepath);
                            }
                            infoBox.RenameFileList.Add(postName1);
                        }
                    }
                    else
                    {
                        if (fileName != postName1)
                        {
                            File.Move(filepath, renamepath);
                        }
                        infoBox.RenameFileList.Add(postName1);
                    }
                }
                catch (Exception e)
                {
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumSortApLogOutputType.Error,
                        e.StackTrace + "\r\n[メッセージ]" + e.Message);
                    infoBox.RenameFileList.Add("");
                    infoBox.BaseRenameList.Add("");
                    //ログ出力
                    LogSetting logSetting = intdata.ProfessionalDataAccess.SelectLogSetting();
                    if (logSetting.IsLogFunction)
                    {
                        LogData logData = new LogData();
                        logData.LogDateTime = DateTime.Now.ToString();
                        logData.Type = Convert.ToInt32(infoBox.WatchType);
                        // Sort setting of this box watcher; it fills the log's SortFolder column.
                        SortInfo sortInfo = intdata.SortDataAccess.SelectSortInfo(infoBox.BoxSortInfo.SortInfoID);
                        switch (sortInfo.ProtocolType)
                        {
                            case (int)EnumProtocolType.Local://ローカル
                                logData.SortFolder = sortInfo.LocalPath;
                                break;
                            case (int)EnumProtocolType.SMB://SMB
                                logData.SortFolder = "\\\\" + sortInfo.SMBInfo.HostName + "\\" + sortInfo.SMBInfo.FilePath;
                                break;
                            case (int)EnumProtocolType.FTP://FTP
                                logData.SortFolder = "ftp://" + sortInfo.FTPInfo.HostName + ":" + sortInfo.FTPInfo.PortNo + "/" + sortInfo.FTPInfo.FilePath;
                                break;
                            default:
                                break;
                        }
                        logData.PreFileName = fileName;
                        logData.AfterFileName = postName1 + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                        // Notices are checked by the box watcher's DeviceID.
                        if (intdata.CheckBoxNoticeFunction(infoBox.BoxSortInfo.DeviceID))
                        {
                            NoticeControl notice = new NoticeControl();
                            NoticeFolderSetting folderSetting = intdata.NoticeDataAccess.SelectNoticeFolderInfo(infoBox.BoxSortInfo.NoticeInfoID);
                            List<String> popup = notice.GetPopupList(folderSetting);
                            List<String> mail = notice.GetMailList(folderSetting);
                            List<String> resultnoticepopup = new List<string>();
                            List<String> resultnoticemail = new List<string>();
                            string resultnoticeName = "";
                            if (popup != null)
                            {
                                foreach (String notifyuser in popup)
                                {
                                    if (!resultnoticepopup.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                        resultnoticepopup.Add(notifyuser);
                                    }
                                }
                            }
                            if (mail != null)
                            {
                                foreach (String notifyuser in mail)
                                {
                                    if (!resultnoticemail.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                    }
                                    resultnoticemail.Add(notifyuser);
                                }
                            }
                            logData.NoticeName = resultnoticeName;
                        }
                        else
                        {
                            logData.NoticeName = "";
                        }
                        // MFP shown as "Name(IP)" from the MFP found by DeviceID.
                        logData.MFPName = string.Format("{0}({1})", mfpinfo.MFPName, mfpinfo.IPAddress);
                        logData.Result = (Int32)EnumLogResultType.ERROR;
                        SortLogControl logControl = new SortLogControl();
                        logControl.LogOutput(logSetting, logData);

                        //ボックスログ出力
                        BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                        // One row is added per failed file. The box log sits inside the logging
                        // block, so it is written only when the main log is on.
                        BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                        // Box number from the watcher's setting, not from the box lookup.
                        boxLogRow.BoxNo = infoBox.BoxSortInfo.BoxNo;
                        boxLogRow.MfpIPAddress = mfpinfo.IPAddress;
                        // Original file name, the same value as PreFileName in the main log.
                        boxLogRow.FileName = fileName;
                        boxLogRow.Result = "Success";
                        boxLogRow.SaveFilename = "";
                        // Date and size come from the file under its original name in the work
                        // folder, before it is sent to the error path.
                        FileInfo fileInfo = new FileInfo(Path.Combine(infoBox.WorkFolderPath, fileName));
                        boxLogRow.FileDate = fileInfo.CreationTime;
                        boxLogRow.FileSize = fileInfo.Length;
                        // Connection details are copied from the sort setting with the same ID.
                        // Local sorting leaves them unset.
                        foreach (SortInfo sort in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                        {
                            if (sort.ID == infoBox.BoxSortInfo.SortInfoID)
                            {
                                // ProtocolType is stored as a byte.
                                boxLogRow.ProtocolType = (byte)sort.ProtocolType;
                                if (sort.ProtocolType == (int)EnumProtocolType.SMB)
                                {
                                    boxLogRow.HostName = sort.SMBInfo.HostName;
                                    boxLogRow.User = sort.SMBInfo.UserName;
                                    boxLogRow.Password = sort.SMBInfo.Password;
                                }
                                else if (sort.ProtocolType == (int)EnumProtocolType.FTP)
                                {
                                    boxLogRow.HostName = sort.FTPInfo.HostName;
                                    boxLogRow.User = sort.FTPInfo.UserName;
                                    boxLogRow.Password = sort.FTPInfo.Password;
                                    boxLogRow.Port = sort.FTPInfo.PortNo;
                                    // Passive mode is stored as 1 or 0.
                                    boxLogRow.FtpPassive = sort.FTPInfo.IsPassive ? (byte)1 : (byte)0;
                                }
                                break;
                            }
                        }
                        boxLogRow.RegistDate = DateTime.Now;
                        boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);
                        // Written through the singleton, which receives the whole data set with
                        // its single row.
                        InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);
                    }
                    SortFolderControl folderControl = new SortFolderControl();
                    // The original is moved to the error path after both log entries.
                    folderControl.ErrorSend(backupInfo.ErrorPath, filepath, EnumCheckFolderType.Box);
                }
            }
        }
        #endregion

        #region リネーム処理(FAX転送監視)
        /// <summary>
        /// FAX転送監視ファイル名変換処理
        /// </summary>
        /// <param name="infoFaxTrans">監視情報</param>
        public virtual void FaxTransChangeFileName(ref WatchFilesInfoFaxTrans infoFaxTrans)
        {
            Boolean iszero;
            String result = "";
            String extension;
            String postName;
            String postName1 = "";
            String filepath = "";
            String renamepath = "";
            InternalDataControl intdata;
            ReNameList ReName;
            BackupControl backupControl;
            BackupInfo backupInfo;
            Boolean boolFaxSenderInfo = false;//ファイル名分解時にFAX送信元情報を見つけたらtrue
            intdata = InternalDataControlSingleton.GetInstance();
            // Loaded once for the batch.
            ReName = intdata.SortDataAccess.SelectRenameInfo(infoFaxTrans.FAXTransSortInfo.ReNameIDFile);
            backupInfo = intdata.ProfessionalDataAccess.SelectBackupInfo();
            MFPInfo mfpinfo = new MFPInfo();
            FAXSenderInfo objFAXSenderInfo;
            FAXReceiverInfo objReceiverInfo;
            BOXInfo objBOXInfo;
            foreach (MFPInfo info in intdata.PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                {
                    mfpinfo = info;
                    break;
                }
            }
            infoFaxTrans.RenameFileList.Clear();
            infoFaxTrans.BaseRenameList.Clear();
            for (Int32 i = 0; i < infoFaxTrans.FileList.Count; i++)
            {
                postName = "";
                iszero = true;
                // Sender, receiver, date and box are reset for each file so no values carry over.
                boolFaxSenderInfo = false;
                String fileName = infoFaxTrans.FileList[i];
                extension = Path.GetExtension(fileName);
                objFAXSenderInfo = new FAXSenderInfo();
                objReceiverInfo = new FAXReceiverInfo();
                DateTime? dateFileNameAuth = null;
                objBOXInfo = new BOXInfo();
                // Parts are read from the end: [1+diffIndex] as sender FAX number, [2+diffIndex]
                // as receiver FAX number, [3+diffIndex] as date.
                String[] fileSplit = fileName.Split(new string[] { "_" }, StringSplitOptions.None);
                Int32 diffIndex = fileSplit.Length - RenameControl.FAXTRANS_ELEMENTCOUNT;
                // Names with fewer than four parts skip every lookup based on the name; the
                // default sender is used and date and time come from the file.
                if (diffIndex >= 0)
                {
                    //FAX送信元情報取得処理
                    foreach (FAXSenderInfo objFAXSenderInfoWork in intdata.FaxSenderDataAccess.GetFAXSenderInfoList())
                    {
                        // The default sender is kept unless a sender's FAXID matches the name, and
                        // that match ends the search.
                        if (objFAXSenderInfoWork.FAXSenderID.Equals(RenameControl.FAX_SENDERID_DEFAULT))
                        {
                            // Remembered while the search continues, so a later FAXID match still
                            // wins.
                            objFAXSenderInfo = objFAXSenderInfoWork;
                        }
                        // The sender is chosen by the FAX number part of the name, unlike the TSI
                        // path, which uses a configured sender ID.
                        if (objFAXSenderInfoWork.FAXID.Equals(fileSplit[1 + diffIndex]))
                        {
                            objFAXSenderInfo = objFAXSenderInfoWork;
                            boolFaxSenderInfo = true;
                            break;
                        }
                    }
                    //宛先情報取得処理
                    foreach (FAXReceiverInfo objFAXReceiverInfoWrk in mfpinfo.FAXReceiverList)
                    {
                        // Receiver matched by FAX number in the MFP's FAXReceiverList.
                        if (objFAXReceiverInfoWrk.FAXID.Equals(fileSplit[2 + diffIndex]))
                        {
                            objReceiverInfo = objFAXReceiverInfoWrk;
                            break;
                        }
                    }

                    if ((fileSplit[3 + diffIndex].Length >= 12) && DateTime.TryParseExact(fileSplit[3 + diffIndex].Substring(0, 12), "yyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime dateFileName))
                    {
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("特ロムから取得した日付:{0}", dateFileName));
                        dateFileNameAuth = dateFileName;
                    }

                    // The box is looked up only for a known sender on a MFP that transfers into a
                    // box. It is the first box used for FAX transfer (BOXUsed 2).
                    if (boolFaxSenderInfo && (mfpinfo.FAXTransferSetting.FAXTransferType == (int)EnumFAXTransferType.Box))
                    {
                        //BOX情報取得処理
                        foreach (BOXInfo objBOXInfoWork in mfpinfo.BOXList)
                        {
                            if (objBOXInfoWork.BOXUsed == 2)
                            {
                                objBOXInfo = objBOXInfoWork;
                                break;
                            }
                        }
                    }
                }
                // Short names and unknown senders both fall back to the default sender entry.
                if (!boolFaxSenderInfo)
                {
                    //FAX送信元情報取得処理
                    foreach (FAXSenderInfo objFAXSenderInfoWork in intdata.FaxSenderDataAccess.GetFAXSenderInfoList())
                    {
                        // == on two strings compares their text, the same test as the Equals used
                        // in the first search.
                        if (objFAXSenderInfoWork.FAXSenderID == RenameControl.FAX_SENDERID_DEFAULT)
                        {
                            objFAXSenderInfo = objFAXSenderInfoWork;
                            break;
                        }
                    }
                }

                foreach (CombinationElement element in ReName.FileReNameList)
                {
                    if (element.IsChecked)
                    {
                        switch (element.No)
                        {
                            case (int)EnumFileNamingElement.任意文字列A://任意文字列A
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[0], !iszero);
                                break;
                            case (int)EnumFileNamingElement.任意文字列B://任意文字列B
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[1], !iszero);
                                break;
                            case (int)EnumFileNamingElement.任意文字列C://任意文字列C
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[2], !iszero);
                                break;
                            case (int)EnumFileNamingElement.更新日付://ファイル最終更新日付
                                if (dateFileNameAuth != null)
                                {
                                    this.AddFilenameDate(ref postName, ReName.FileNameDelimiter, dateFileNameAuth.Value, ReName.DateFormat, !iszero);
                                }
                                else
                                {
                                    this.AddFileDate(ref postName, ReName.FileNameDelimiter, infoFaxTrans.WorkFolderPath + "/" + fileName, ReName.DateFormat, !iszero);
                                }
                                break;
                            case (int)EnumFileNamingElement.更新時間://ファイル最終更新時間
                                if (dateFileNameAuth != null)
                                {
                                    this.AddFilenameTime(ref postName, ReName.FileNameDelimiter, dateFileNameAuth.Value, !iszero);
                                }
                                else
                                {
                                    this.AddFileTime(ref postName, ReName.FileNameDelimiter, infoFaxTrans.WorkFolderPath + "/" + fileName, !iszero);
                                }
                                break;
                            case (int)EnumFileNamingElement.ボックス番号://ボックス番号
                                String BoxNo = "";
                                // Non-box transfer types add an empty box number, but the
                                // delimiter is still inserted.
                                if (mfpinfo.FAXTransferSetting.FAXTransferType == (int)EnumFAXTransferType.Box)
                                {
                                    if (ReName.BoxNoPaddingEnable)
                                    {
                                        BoxNo = objBOXInfo.BOXNo.ToString().PadLeft(ReName.BoxNoPaddingLength, '0');
                                    }
                                    else
                                    {
                                        BoxNo = objBOXInfo.BOXNo.ToString();
                                    }
                                }
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, BoxNo, !iszero);
                                break;
                            case (int)EnumFileNamingElement.MFPIPアドレス://MFPIPアドレス
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.IPAddress, !iszero);
                                break;
                            case (int)EnumFileNamingElement.MFP名称://MFP名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.MFPName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.ファイル名称://ファイル名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, Path.GetFileNameWithoutExtension(fileName), !iszero);
                                break;
                            case (int)EnumFileNamingElement.ユーザー名称://ユーザー名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objBOXInfo.UserAuth.UserName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.部門名称://部門名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objBOXInfo.SectionAuth.SectionName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元FAX番号://FAX送信元FAX番号
                                // The matched sender's number, or the default entry's when no
                                // FAXID matched.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.FAXID, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元会社名://FAX送信元会社名
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.CompanyName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元部署名://FAX送信元部署名
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.SectionName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元社員名://FAX送信元社員名
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.EmployeeName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.宛先ファクス番号://宛先ファクス番号
                                // Empty when no receiver matched.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objReceiverInfo.FAXID, !iszero);
                                break;
                            case (int)EnumFileNamingElement.宛先名称://宛先名称(備考欄)
                                // The receiver's Note field serves as its name.
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objReceiverInfo.Note, !iszero);
                                break;
                            case (int)EnumFileNamingElement.宛先会社名称://宛先会社名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objReceiverInfo.SectionName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.宛先社員名称://宛先社員名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objReceiverInfo.EmployeeName, !iszero);
                                break;
                            default:
                                continue;
                        }
                        iszero = false;
                    }
                }
                postName1 = postName + extension;
                filepath = Path.Combine(infoFaxTrans.WorkFolderPath, fileName);
                renamepath = Path.Combine(infoFaxTrans.WorkFolderPath, postName1);
                infoFaxTrans.BaseRenameList.Add(postName1);
                // A clash is handled only when another file already has the new name.
                if (File.Exists(renamepath) && fileName != postName1)
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(infoFaxTrans.WorkFolderPath);
                    List<string> fileNameList = new List<string>();
                    foreach (FileInfo info in directoryInfo.GetFiles())
                    {
                        fileNameList.Add(info.Name);
                    }
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し開始前:FaxTransChangeFileName]重複ファイル名取得処理:{0}", postName1));
                    result = this.GetDuplicationName(postName1, fileNameList, ReName);
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し終了後:FaxTransChangeFileName]重複ファイル名取得処理:{0}", result));
                    if (result != null)
                    {
                        postName1 = result;
                        renamepath = Path.Combine(infoFaxTrans.WorkFolderPath, postName1);
                    }
                }

                try
                {
                    //重複ファイル名を生成できなかった場合 
                    if (result == null)
                    {
                        result = "";
                        throw new ApplicationException("OtherChangeFileName() : [メッセージ]重複文字列が限界値を超えました。");
                    }
                    if (backupInfo.IsBackupFunction)
                    {
                        lock (m_BackupLockObject)
                        {
                            backupControl = new BackupControl();
                            if (backupInfo.BackupType == 0)
                            {
                                backupControl.Backup(backupInfo, filepath, "", infoFaxTrans.WatchType);
                            }
                            if (fileName != postName1)
                            {
                                File.Move(filepath, renamepath);
                            }
                            infoFaxTrans.RenameFileList.Add(postName1);
                        }
                    }
                    else
                    {
                        if (fileName != postName1)
                        {
                            File.Move(filepath, renamepath);
                        }
                        infoFaxTrans.RenameFileList.Add(postName1);
                    }
                }
                catch (Exception e)
                {
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumSortApLogOutputType.Error,
                        e.StackTrace + "\r\n[メッセージ]" + e.Message);
                    infoFaxTrans.RenameFileList.Add("");
                    infoFaxTrans.BaseRenameList.Add("");
                    //ログ出力
                    LogSetting logSetting = intdata.ProfessionalDataAccess.SelectLogSetting();
                    if (logSetting.IsLogFunction)
                    {
                        LogData logData = new LogData();
                        logData.LogDateTime = DateTime.Now.ToString();
                        logData.Type = Convert.ToInt32(infoFaxTrans.WatchType);
                        // CheckFolder is set only when a MFP with this DeviceID was found.
                        // Otherwise it keeps LogData's default.
                        if (mfpinfo.DeviceID.Equals(infoFaxTrans.FAXTransSortInfo.DeviceID))
                        {
                            logData.CheckFolder = mfpinfo.FAXTransferSetting.CheckFolder;
                        }
                        SortInfo sortInfo = intdata.SortDataAccess.SelectSortInfo(infoFaxTrans.FAXTransSortInfo.SortInfoID);
                        switch (sortInfo.ProtocolType)
                        {
                            case (int)EnumProtocolType.Local://ローカル
                                logData.SortFolder = sortInfo.LocalPath;
                                break;
                            case (int)EnumProtocolType.SMB://SMB
                                logData.SortFolder = "\\\\" + sortInfo.SMBInfo.HostName + "\\" + sortInfo.SMBInfo.FilePath;
                                break;
                            case (int)EnumProtocolType.FTP://FTP
                                logData.SortFolder = "ftp://" + sortInfo.FTPInfo.HostName + ":" + sortInfo.FTPInfo.PortNo + "/" + sortInfo.FTPInfo.FilePath;
                                break;
                            default:
                                break;
                        }
                        logData.PreFileName = fileName;
                        logData.AfterFileName = postName1 + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                        if (intdata.CheckFaxTransNoticeFunction(infoFaxTrans.FAXTransSortInfo.DeviceID))
                        {
                            NoticeControl notice = new NoticeControl();
                            NoticeFolderSetting folderSetting = intdata.NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTrans.FAXTransSortInfo.NoticeInfoID);
                            List<String> popup = notice.GetPopupList(folderSetting);
                            List<String> mail = notice.GetMailList(folderSetting);
                            List<String> resultnoticepopup = new List<string>();
                            List<String> resultnoticemail = new List<string>();
                            string resultnoticeName = "";
                            if (popup != null)
                            {
                                foreach (String notifyuser in popup)
                                {
                                    if (!resultnoticepopup.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                        resultnoticepopup.Add(notifyuser);
                                    }
                                }
                            }
                            if (mail != null)
                            {
                                foreach (String notifyuser in mail)
                                {
                                    if (!resultnoticemail.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                    }
                                    resultnoticemail.Add(notifyuser);
                                }
                            }
                            logData.NoticeName = resultnoticeName;
                        }
                        else
                        {
                            logData.NoticeName = "";
                        }
                        logData.MFPName = string.Format("{0}({1})", mfpinfo.MFPName, mfpinfo.IPAddress);
                        logData.Result = (Int32)EnumLogResultType.ERROR;
                        SortLogControl logControl = new SortLogControl();
                        logControl.LogOutput(logSetting, logData);

                        //ボックスログ出力
                        BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                        BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                        // A box log row is written only for the folder transfer type. Names with
                        // fewer than four parts log box number 0.
                        if (mfpinfo.FAXTransferSetting.FAXTransferType == (int)EnumFAXTransferType.Folder)
                        {
                            if (diffIndex >= 0)
                            {
                                // Number of objBOXInfo, which is a new BOXInfo unless a box was
                                // found in the lookup above.
                                boxLogRow.BoxNo = objBOXInfo.BOXNo;
                            }
                            else
                            {
                                boxLogRow.BoxNo = 0;
                            }
                            boxLogRow.MfpIPAddress = mfpinfo.IPAddress;
                            boxLogRow.FileName = fileName;
                            boxLogRow.Result = "Success";
                            boxLogRow.SaveFilename = "";
                            FileInfo fileInfo = new FileInfo(Path.Combine(infoFaxTrans.WorkFolderPath, fileName));
                            boxLogRow.FileDate = fileInfo.CreationTime;
                            boxLogRow.FileSize = fileInfo.Length;
                            foreach (SortInfo sort in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                            {
                                if (sort.ID == infoFaxTrans.FAXTransSortInfo.SortInfoID)
                                {
                                    boxLogRow.ProtocolType = (byte)sort.ProtocolType;
                                    if (sort.ProtocolType == (int)EnumProtocolType.SMB)
                                    {
                                        boxLogRow.HostName = sort.SMBInfo.HostName;
                                        boxLogRow.User = sort.SMBInfo.UserName;
                                        boxLogRow.Password = sort.SMBInfo.Password;
                                    }
                                    else if (sort.ProtocolType == (int)EnumProtocolType.FTP)
                                    {
                                        boxLogRow.HostName = sort.FTPInfo.HostName;
                                        boxLogRow.User = sort.FTPInfo.UserName;
                                        boxLogRow.Password = sort.FTPInfo.Password;
                                        boxLogRow.Port = sort.FTPInfo.PortNo;
                                        boxLogRow.FtpPassive = sort.FTPInfo.IsPassive ? (byte)1 : (byte)0;
                                    }
                                    break;
                                }
                            }
                            boxLogRow.RegistDate = DateTime.Now;
                            boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);
                            InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);
                        }
                    }
                    SortFolderControl folderControl = new SortFolderControl();
                    // The original is moved to the error path after logging.
                    folderControl.ErrorSend(backupInfo.ErrorPath, filepath, EnumCheckFolderType.FAXTrans);
                }
            }
        }
        #endregion

        #region リネーム処理(FAXTSI監視)
        /// <summary>
        /// FAXTSI監視ファイル名変換処理
        /// </summary>
        /// <param name="infoFaxTSI">監視情報</param>
        public virtual void FaxTSIChangeFileName(ref WatchFilesInfoFaxTSI infoFaxTSI)
        {
            Boolean iszero;
            String result = "";
            String extension;
            String postName;
            String postName1 = "";
            String filepath = "";
            String renamepath = "";
            InternalDataControl intdata = InternalDataControlSingleton.GetInstance();
            // This watcher reads ReNameFileID, while the other watchers read ReNameIDFile.
            ReNameList ReName = intdata.SortDataAccess.SelectRenameInfo(infoFaxTSI.FAXTSISortInfo.ReNameFileID);
            BackupControl backupControl;
            BackupInfo backupInfo = intdata.ProfessionalDataAccess.SelectBackupInfo();
            MFPInfo mfpinfo = new MFPInfo();
            // Created once outside the loop. Each file's sender search overwrites it, and if
            // neither the default nor the configured ID is present, the previous file's sender
            // stays.
            FAXSenderInfo objFAXSenderInfo = new FAXSenderInfo();
            BOXInfo objBOXInfo;
            foreach (MFPInfo info in intdata.PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(infoFaxTSI.FAXTSISortInfo.DeviceID))
                {
                    mfpinfo = info;
                    break;
                }
            }
            infoFaxTSI.RenameFileList.Clear();
            infoFaxTSI.BaseRenameList.Clear();
            foreach (String fileName in infoFaxTSI.FileList)
            {
                postName = "";
                iszero = true;
                extension = Path.GetExtension(fileName);

                //プリント日付/時間取得処理
                DateTime? dateFileNameAuth = null;
                String[] fileSplit = fileName.Split(new string[] { "_" }, StringSplitOptions.None);
                Int32 diffIndex = fileSplit.Length - RenameControl.FAXTRANS_ELEMENTCOUNT;
                // Same date rule as the box path: a name date if one parses, otherwise the file
                // time.
                if ((diffIndex >= 0) && (fileSplit[3 + diffIndex].Length >= 12) && DateTime.TryParseExact(fileSplit[3 + diffIndex].Substring(0, 12), "yyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime dateFileName))
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("特ロムから取得した日付:{0}", dateFileName));
                    dateFileNameAuth = dateFileName;
                }

                //BOX情報取得処理
                objBOXInfo = new BOXInfo();
                foreach (BOXInfo objBOXInfoWork in mfpinfo.BOXList)
                {
                    // Both conditions must hold. A box for this sender with another BOXUsed value
                    // is not used.
                    if (objBOXInfoWork.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID)
                    && objBOXInfoWork.BOXUsed == RenameControl.BOX_USED_FAX_TSI)
                    {
                        objBOXInfo = objBOXInfoWork;
                        break;
                    }
                }

                //FAX送信元情報取得処理
                foreach (FAXSenderInfo objFAXSenderInfoWork in intdata.FaxSenderDataAccess.FAXSenderSetting.FAXSenderList)
                {
                    // Remembered until a sender with the configured ID appears later in the list.
                    if (objFAXSenderInfoWork.FAXSenderID.Equals(RenameControl.FAX_SENDERID_DEFAULT))
                    {
                        objFAXSenderInfo = objFAXSenderInfoWork;
                    }
                    // The sender is matched by FAXSenderID from the sort setting, not by a part of
                    // the file name.
                    if (objFAXSenderInfoWork.FAXSenderID.Equals(infoFaxTSI.FAXTSISortInfo.FAXSenderID))
                    {
                        objFAXSenderInfo = objFAXSenderInfoWork;
                        break;
                    }
                }

                foreach (CombinationElement element in ReName.FileReNameList)
                {
                    if (element.IsChecked)
                    {
                        switch (element.No)
                        {
                            case (int)EnumFileNamingElement.任意文字列A://任意文字列A
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[0], !iszero);
                                break;
                            case (int)EnumFileNamingElement.任意文字列B://任意文字列B
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[1], !iszero);
                                break;
                            case (int)EnumFileNamingElement.任意文字列C://任意文字列C
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, ReName.AnyStringList[2], !iszero);
                                break;
                            case (int)EnumFileNamingElement.更新日付://ファイル最終更新日付
                                if (dateFileNameAuth != null)
                                {
                                    this.AddFilenameDate(ref postName, ReName.FileNameDelimiter, dateFileNameAuth.Value, ReName.DateFormat, !iszero);
                                }
                                else
                                {
                                    this.AddFileDate(ref postName, ReName.FileNameDelimiter, infoFaxTSI.WorkFolderPath + "/" + fileName, ReName.DateFormat, !iszero);
                                }
                                break;
                            case (int)EnumFileNamingElement.更新時間://ファイル最終更新時間
                                if (dateFileNameAuth != null)
                                {
                                    this.AddFilenameTime(ref postName, ReName.FileNameDelimiter, dateFileNameAuth.Value, !iszero);
                                }
                                else
                                {
                                    this.AddFileTime(ref postName, ReName.FileNameDelimiter, infoFaxTSI.WorkFolderPath + "/" + fileName, !iszero);
                                }
                                break;
                            case (int)EnumFileNamingElement.ボックス番号://ボックス番号
                                String BoxNo = "";
                                if (ReName.BoxNoPaddingEnable)
                                {
                                    // Box chosen by sender ID together with BOXUsed 1, or a new
                                    // BOXInfo's number when none matched.
                                    BoxNo = objBOXInfo.BOXNo.ToString().PadLeft(ReName.BoxNoPaddingLength, '0');
                                }
                                else
                                {
                                    BoxNo = objBOXInfo.BOXNo.ToString();
                                }
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, BoxNo, !iszero);
                                break;
                            case (int)EnumFileNamingElement.MFPIPアドレス://MFPIPアドレス
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.IPAddress, !iszero);
                                break;
                            case (int)EnumFileNamingElement.MFP名称://MFP名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, mfpinfo.MFPName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.ファイル名称://ファイル名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, Path.GetFileNameWithoutExtension(fileName), !iszero);
                                break;
                            case (int)EnumFileNamingElement.ユーザー名称://ユーザー名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objBOXInfo.UserAuth.UserName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.部門名称://部門名称
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objBOXInfo.SectionAuth.SectionName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元FAX番号://FAX送信元FAX番号
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.FAXID, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元会社名://FAX送信元会社名
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.CompanyName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元部署名://FAX送信元部署名
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.SectionName, !iszero);
                                break;
                            case (int)EnumFileNamingElement.FAX送信元社員名://FAX送信元社員名
                                this.AddAnyString(ref postName, ReName.FileNameDelimiter, objFAXSenderInfo.EmployeeName, !iszero);
                                break;
                            default:
                                continue;
                        }
                        iszero = false;
                    }
                }
                postName1 = postName + extension;
                filepath = Path.Combine(infoFaxTSI.WorkFolderPath, fileName);
                renamepath = Path.Combine(infoFaxTSI.WorkFolderPath, postName1);
                infoFaxTSI.BaseRenameList.Add(postName1);
                // The clash check is skipped when the new name equals the current one.
                if (File.Exists(renamepath) && fileName != postName1)
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(infoFaxTSI.WorkFolderPath);
                    List<string> fileNameList = new List<string>();
                    foreach (FileInfo info in directoryInfo.GetFiles())
                    {
                        fileNameList.Add(info.Name);
                    }
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し開始前:FaxTSIChangeFileName]重複ファイル名取得処理:{0}", postName1));
                    result = this.GetDuplicationName(postName1, fileNameList, ReName);
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[呼び出し終了後:FaxTSIChangeFileName]重複ファイル名取得処理:{0}", result));
                    if (result != null)
                    {
                        postName1 = result;
                        renamepath = Path.Combine(infoFaxTSI.WorkFolderPath, postName1);
                    }
                }

                try
                {
                    //重複ファイル名を生成できなかった場合 
                    if (result == null)
                    {
                        result = "";
                        throw new ApplicationException("OtherChangeFileName() : [メッセージ]重複文字列が限界値を超えました。");
                    }
                    if (backupInfo.IsBackupFunction)
                    {
                        lock (m_BackupLockObject)
                        {
                            backupControl = new BackupControl();
                            if (backupInfo.BackupType == 0)
                            {
                                backupControl.Backup(backupInfo, filepath, "", infoFaxTSI.WatchType);
                            }
                            if (fileName != postName1)
                            {
                                File.Move(filepath, renamepath);
                            }
                            infoFaxTSI.RenameFileList.Add(postName1);
                        }
                    }
                    else
                    {
                        if (fileName != postName1)
                        {
                            File.Move(filepath, renamepath);
                        }
                        infoFaxTSI.RenameFileList.Add(postName1);
                    }
                }
                catch (Exception e)
                {
                    InternalDataControlSingleton.GetInstance().Output(
                        EnumSortApLogOutputType.Error,
                        e.StackTrace + "\r\n[メッセージ]" + e.Message);
                    infoFaxTSI.RenameFileList.Add("");
                    infoFaxTSI.BaseRenameList.Add("");
                    //ログ出力
                    LogSetting logSetting = intdata.ProfessionalDataAccess.SelectLogSetting();
                    if (logSetting.IsLogFunction)
                    {
                        LogData logData = new LogData();
                        logData.LogDateTime = DateTime.Now.ToString();
                        logData.Type = Convert.ToInt32(infoFaxTSI.WatchType);
                        SortInfo sortInfo = intdata.SortDataAccess.SelectSortInfo(infoFaxTSI.FAXTSISortInfo.SortInfoID);
                        switch (sortInfo.ProtocolType)
                        {
                            case (int)EnumProtocolType.Local://ローカル
                                logData.SortFolder = sortInfo.LocalPath;
                                break;
                            case (int)EnumProtocolType.SMB://SMB
                                logData.SortFolder = "\\\\" + sortInfo.SMBInfo.HostName + "\\" + sortInfo.SMBInfo.FilePath;
                                break;
                            case (int)EnumProtocolType.FTP://FTP
                                logData.SortFolder = "ftp://" + sortInfo.FTPInfo.HostName + ":" + sortInfo.FTPInfo.PortNo + "/" + sortInfo.FTPInfo.FilePath;
                                break;
                            default:
                                break;
                        }
                        logData.PreFileName = fileName;
                        logData.AfterFileName = postName1 + ConstDefinitions.SAVE_ERRORFOLDER_MESSAGE;
                        if (intdata.CheckFaxTSINoticeFunction(infoFaxTSI.FAXTSISortInfo.DeviceID))
                        {
                            NoticeControl notice = new NoticeControl();
                            NoticeFolderSetting folderSetting = intdata.NoticeDataAccess.SelectNoticeFolderInfo(infoFaxTSI.FAXTSISortInfo.NoticeInfoID);
                            List<String> popup = notice.GetPopupList(folderSetting);
                            List<String> mail = notice.GetMailList(folderSetting);
                            List<String> resultnoticepopup = new List<string>();
                            List<String> resultnoticemail = new List<string>();
                            string resultnoticeName = "";
                            if (popup != null)
                            {
                                foreach (String notifyuser in popup)
                                {
                                    if (!resultnoticepopup.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                        resultnoticepopup.Add(notifyuser);
                                    }
                                }
                            }
                            if (mail != null)
                            {
                                foreach (String notifyuser in mail)
                                {
                                    if (!resultnoticemail.Contains(notifyuser))
                                    {
                                        if (resultnoticeName == "")
                                        {
                                            resultnoticeName = notifyuser;
                                        }
                                        else
                                        {
                                            resultnoticeName = resultnoticeName + ";" + notifyuser;
                                        }
                                    }
                                    resultnoticemail.Add(notifyuser);
                                }
                            }
                            logData.NoticeName = resultnoticeName;
                        }
                        else
                        {
                            logData.NoticeName = "";
                        }
                        logData.MFPName = string.Format("{0}({1})", mfpinfo.MFPName, mfpinfo.IPAddress);
                        logData.Result = (Int32)EnumLogResultType.ERROR;
                        SortLogControl logControl = new SortLogControl();
                        logControl.LogOutput(logSetting, logData);

                        //ボックスログ出力
                        BoxLogDataSet boxLogDataSet = new BoxLogDataSet();
                        BoxLogDataSet.BoxLogRow boxLogRow = boxLogDataSet.BoxLog.NewBoxLogRow();
                        // With no matching box, this logs the number of an empty BOXInfo.
                        boxLogRow.BoxNo = objBOXInfo.BOXNo;
                        boxLogRow.MfpIPAddress = mfpinfo.IPAddress;
                        boxLogRow.FileName = fileName;
                        boxLogRow.Result = "Success";
                        boxLogRow.SaveFilename = "";
                        FileInfo fileInfo = new FileInfo(Path.Combine(infoFaxTSI.WorkFolderPath, fileName));
                        boxLogRow.FileDate = fileInfo.CreationTime;
                        boxLogRow.FileSize = fileInfo.Length;
                        foreach (SortInfo sort in InternalDataControlSingleton.GetInstance().SortDataAccess.SortSetting.SortList)
                        {
                            if (sort.ID == infoFaxTSI.FAXTSISortInfo.SortInfoID)
                            {
                                boxLogRow.ProtocolType = (byte)sort.ProtocolType;
                                if (sort.ProtocolType == (int)EnumProtocolType.SMB)
                                {
                                    boxLogRow.HostName = sort.SMBInfo.HostName;
                                    boxLogRow.User = sort.SMBInfo.UserName;
                                    boxLogRow.Password = sort.SMBInfo.Password;
                                }
                                else if (sort.ProtocolType == (int)EnumProtocolType.FTP)
                                {
                                    boxLogRow.HostName = sort.FTPInfo.HostName;
                                    boxLogRow.User = sort.FTPInfo.UserName;
                                    boxLogRow.Password = sort.FTPInfo.Password;
                                    boxLogRow.Port = sort.FTPInfo.PortNo;
                                    boxLogRow.FtpPassive = sort.FTPInfo.IsPassive ? (byte)1 : (byte)0;
                                }
                                break;
                            }
                        }
                        boxLogRow.RegistDate = DateTime.Now;
                        boxLogDataSet.BoxLog.AddBoxLogRow(boxLogRow);
                        InternalDataControlSingleton.GetInstance().BoxLogOutput(boxLogDataSet);
                    }
                    SortFolderControl folderControl = new SortFolderControl();
                    // The original is moved to the error path after both log entries.
                    folderControl.ErrorSend(backupInfo.ErrorPath, filepath, EnumCheckFolderType.FAXTSI);
                }
            }
        }
        #endregion

        #region リネーム送信FILE名前取得処理
        /// <summary>
        /// リネーム送信FILE名前取得処理
        /// </summary>
        /// <param name="copySource">コピー元パス</param>
        /// <param name="copyTo">コピー先パス</param>
        /// <returns>保存したファイル名</returns>
        public string RenameCopy(string copySource, string copyTo)
        {
            // 1.ファイル名称を変換する。
            string srcFileName = Path.GetFileName(copySource);
            // The text is cut at the first dot, so "a.b.pdf" yields "a". Later dots stay in the
            // target's extension parts.
            string convFileName = srcFileName.Split(new char[] { '.' })[0]; // 拡張子を切り離したファイル名称

            // 1-0. 現在保存されているファイルに(数字)が含まれているか判定してみる
            bool isContainDigit = false;
            // Notes whether the source name already has "(digits)". If so, the first clash does
            // not continue that number.
            if (Regex.IsMatch(convFileName, @"\(\d{1,}\)"))
            {
                // 既にabc(001)等の規約で保存された場合は、最初の重複時に括弧内の番号を引き継がない
                isContainDigit = true;
            }

            // Starts as the source name, so with no clash the copy keeps it and it is returned
            // unchanged.
            string result = srcFileName;

            // 転送先に衝突があれば、衝突がなくなるまで繰り返す
            while (File.Exists(copyTo))
            {
                // Reads the name currently tried at the target, which changes on each round.
                string saveFileName = Path.GetFileName(copyTo);
                // Split on every dot, so "a.b.pdf" gives "a", "b" and "pdf"; only part 0 is
                // replaced, so a source "a.b.pdf" tries "a(0).b.pdf".
                string[] splitSaveFileName = saveFileName.Split('.'); // 拡張子を切り離す
                string saveFileBody = splitSaveFileName[0];

                // Stays 0 unless the tried name holds a "(digits)" group. The trailing "." in that
                // test matches any character, so some character must follow ")".
                int bracketNo = 0; // 括弧内のカウント番号を格納する。

                // 保存先ファイル名称に"(数字)"が含まれる場合
                if (Regex.IsMatch(saveFileName, @"\(\d{1,}\).") && !isContainDigit)
                {
                    // 括弧内に数字を含むオブジェクトリストを作成する
                    MatchCollection matches = Regex.Matches(saveFileBody, @"\(\d{1,}\)");
                    // index counts matches from 1, so the last match is the one whose index equals
                    // matches.Count.
                    int index = 1;
                    foreach (Match match in matches)
                    {
                        // 最後の"(数字)"の番号に1を加える
                        if (matches.Count == index)
                        {
                            // The last "(n)" in the body gives n+1: "abc(3)(0)" yields 1.
                            bracketNo = int.Parse(match.Value.Replace("(", "").Replace(")", "")) + 1;
                        }
                        index++;
                    }
                }
                // Source "abc.pdf" tries "abc(0).pdf", then "abc(1).pdf", and so on. Source
                // "abc(3).pdf" first tries "abc(3)(0).pdf" and next "abc(3)(1).pdf".
                splitSaveFileName[0] = convFileName + "(" + bracketNo + ")";
                result = string.Join(".", splitSaveFileName);
                // copyTo now points at the next candidate in the same folder, and the loop tests
                // it again.
                copyTo = Path.Combine(Path.GetDirectoryName(copyTo), result);
                // Cleared after the first round, so from the second clash on, the counter is read
                // from the target name.
                isContainDigit = false;
            }

            // Overwrite is allowed because the loop has just found the target free.
            File.Copy(copySource, copyTo, true);

            // Returns the file name only, not the full target path.
            return result;
        }
        #endregion

        #region 文字列追加処理
        /// <summary>
        /// 文字列追加処理
        /// </summary>
        /// <param name="fileName">変更前ファイル名</param>
        /// <param name="delimiter">区分文字</param>
        /// <param name="anyString">任意文字列</param>
        /// <param name="addFlg">追加区分文字追加フラグ</param>
        public void AddAnyString(ref string fileName, Int32 delimiter, String anyString, Boolean addFlg)
        {
            //区分文字取得 
            String delimiterString = string.Empty;
            // Unknown delimiter numbers give "", and the parts are then joined with nothing
            // between them.
            delimiterString = GetDelimiter(delimiter);
            // addFlg false discards everything built so far, so callers pass false only for the
            // first element of a name.
            if (addFlg)
            {
                // "Scan" plus "_" and "01" gives "Scan_01".
                fileName = fileName + delimiterString + anyString;
            }
            else
            {
                fileName = anyString;
            }
        }
        #endregion

        #region 日付差込処理
        /// <summary>
        /// 日付差込処理
        /// </summary>
        /// <param name="fileName">変更前ファイル名</param>
        /// <param name="delimiter">区分文字</param>
        /// <param name="infoScan">監視情報</param>
        /// <param name="dateType">日付表示形式</param>
        /// <param name="addFlg">追加区分文字追加フラグ</param>
        public void AddScanDate(ref string fileName, Int32 delimiter, WatchFilesInfoScan infoScan, Int32 dateType, Boolean addFlg)
        {
            String result = "";
            //ジョブチケットID切出 
            string jcfjobid = "";
            String delimiterString = "";
            //年取得 
            string year = "";

            // The formats read positions 12 to 17, and Substring throws
            // ArgumentOutOfRangeException when the trimmed ID is too short for the chosen format.
            jcfjobid = infoScan.CtrlFile2.JobInformation.BasicInformation.JcfJobID.Trim();
            // The first two digits of the current year, for example "20" in 2024. They are put
            // before the two-digit year from the ticket.
            year = DateTime.Now.Year.ToString().Substring(0, 2);
            // The century comes from today's date while the rest comes from the ticket, so a
            // ticket year of 99 read in 2024 gives "2099".
            switch (dateType)
            {
                // Positions 12 to 17 are read as yyMMdd. If those characters are "240315", case 0
                // gives "20240315", case 3 "240315", case 9 "2024年03月15日" and case 5 "0315".
                case 0:
                    result = year + jcfjobid.Substring(12, 6);
                    break;
                // With the characters "240315", case 1 gives "202403", case 2 "2024", case 4
                // "2403", case 6 "24", case 7 "03" and case 8 "15".
                case 1:
                    result = year + jcfjobid.Substring(12, 4);
                    break;
                case 2:
                    result = year + jcfjobid.Substring(12, 2);
                    break;
                case 3:
                    result = jcfjobid.Substring(12, 6);
                    break;
                case 4:
                    result = jcfjobid.Substring(12, 4);
                    break;
                case 6:
                    result = jcfjobid.Substring(12, 2);
                    break;
                case 7:
                    result = jcfjobid.Substring(14, 2);
                    break;
                case 8:
                    result = jcfjobid.Substring(16, 2);
                    break;
                case 9:
                    result = year + jcfjobid.Substring(12, 2) + STR_YEAR + jcfjobid.Substring(14, 2) + STR_MONTH + jcfjobid.Substring(16, 2) + STR_DAY;
                    break;
                // With "240315", case 10 gives "2024年03月", 11 "2024年", 12 "24年03月15日" and 13
                // "24年03月".
                case 10:
                    result = year + jcfjobid.Substring(12, 2) + STR_YEAR + jcfjobid.Substring(14, 2) + STR_MONTH;
                    break;
                case 11:
                    result = year + jcfjobid.Substring(12, 2) + STR_YEAR;
                    break;
                case 12:
                    result = jcfjobid.Substring(12, 2) + STR_YEAR + jcfjobid.Substring(14, 2) + STR_MONTH + jcfjobid.Substring(16, 2) + STR_DAY;
                    break;
                case 13:
                    result = jcfjobid.Substring(12, 2) + STR_YEAR + jcfjobid.Substring(14, 2) + STR_MONTH;
                    break;
                // With "240315", case 15 gives "24年", 16 "03月", 17 "15日" and 14 "03月15日".
                case 15:
                    result = jcfjobid.Substring(12, 2) + STR_YEAR;
                    break;
                case 16:
                    result = jcfjobid.Substring(14, 2) + STR_MONTH;
                    break;
                case 17:
                    result = jcfjobid.Substring(16, 2) + STR_DAY;
                    break;
                // Case 5 gives "0315"; the order of cases in the switch does not matter.
                case 5:
                    result = jcfjobid.Substring(14, 2) + jcfjobid.Substring(16, 2);
                    break;
                case 14:
                    result = jcfjobid.Substring(14, 2) + STR_MONTH + jcfjobid.Substring(16, 2) + STR_DAY;
                    break;
                // Unlisted formats add an empty part, but the delimiter is still added when addFlg
                // is true.
                default:
                    result = "";
                    break;
            }
            //区分文字取込 
            delimiterString = GetDelimiter(delimiter);
            if (addFlg)
            {
                fileName = fileName + delimiterString + result;
            }
            else
            {
                fileName = result;
            }
        }
        /// <summary>
        /// ファイル日付差込処理
        /// </summary>
        /// <param name="fileName">変更前ファイル名</param>
        /// <param name="delimiter">区分文字</param>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="dateType">日付表示形式</param>
        /// <param name="addFlg">追加区分文字追加フラグ</param>
        public void AddFileDate(ref string fileName, Int32 delimiter, string filePath, Int32 dateType, Boolean addFlg)
        {
            String result = "";
            //区分文字 
            String delimiterString = "";

            // A missing file does not throw. The method returns a fixed placeholder time, so the
            // name gets that date.
            DateTime dTime = File.GetLastWriteTime(filePath);

            // The numbers follow the AddScanDate scheme but use the file time. Case 9 differs:
            // here it gives the culture's long date rather than 年月日 text.
            switch (dateType)
            {
                case 0:
                    // For 2024-03-05 this gives "20240305".
                    result = dTime.Year.ToString() + dTime.Month.ToString().PadLeft(2, '0') + dTime.Day.ToString().PadLeft(2, '0');
                    break;
                case 1:
                    // Gives "202403" for March 2024.
                    result = dTime.Year.ToString() + dTime.Month.ToString().PadLeft(2, '0');
                    break;
                case 2:
                    result = dTime.Year.ToString();
                    break;
                case 3:
                    // The year must have four digits for Substring(2,2). 2024 gives "24".
                    result = dTime.Year.ToString().Substring(2, 2).ToString().PadLeft(2, '0') + dTime.Month.ToString().PadLeft(2, '0') + dTime.Day.ToString().PadLeft(2, '0');
                    break;
                case 4:
                    // Gives "2403" for March 2024.
                    result = dTime.Year.ToString().Substring(2, 2) + dTime.Month.ToString().PadLeft(2, '0');
                    break;
                case 6:
                    result = dTime.Year.ToString().Substring(2, 2);
                    break;
                case 7:
                    result = dTime.Month.ToString().PadLeft(2, '0');
                    break;
                case 8:
                    result = dTime.Day.ToString().PadLeft(2, '0');
                    break;
                case 9:
                    // The text follows the current culture's long date pattern, and some cultures
                    // include characters such as ',' or '/'.
                    result = dTime.ToLongDateString();
                    break;
                case 10:
                    // Gives "2024年03月" for March 2024.
                    result = dTime.Year.ToString() + STR_YEAR + dTime.Month.ToString().PadLeft(2, '0') + STR_MONTH;
                    break;
                case 11:
                    result = dTime.Year.ToString() + STR_YEAR;
                    break;
                case 12:
                    // Gives "24年03月05日" for 2024-03-05.
                    result = dTime.Year.ToString().Substring(2, 2) + STR_YEAR + dTime.Month.ToString().PadLeft(2, '0') + STR_MONTH + dTime.Day.ToString().PadLeft(2, '0') + STR_DAY;
                    break;
                case 13:
                    result = dTime.Year.ToString().Substring(2, 2) + STR_YEAR + dTime.Month.ToString().PadLeft(2, '0') + STR_MONTH;
                    break;
                case 15:
                    result = dTime.Year.ToString().Substring(2, 2) + STR_YEAR;
                    break;
                case 16:
                    result = dTime.Month.ToString().PadLeft(2, '0') + STR_MONTH;
                    break;
                case 17:
                    result = dTime.Day.ToString().PadLeft(2, '0') + STR_DAY;
                    break;
                case 5:
                    // Gives "0305" for March 5.
                    result = dTime.Month.ToString().PadLeft(2, '0') + dTime.Day.ToString().PadLeft(2, '0');
                    break;
                case 14:
                    // Gives "03月05日" for March 5.
                    result = dTime.Month.ToString().PadLeft(2, '0') + STR_MONTH + dTime.Day.ToString().PadLeft(2, '0') + STR_DAY;
                    break;
                default:
                    // Other numbers add an empty part; the delimiter is still added when addFlg is
                    // true.
                    result = "";
                    break;
            }

            //区分文字取込 
            delimiterString = GetDelimiter(delimiter);
            if (addFlg)
            {
                fileName = fileName + delimiterString + result;
            }
            else
            {
                fileName = result;
            }
        }

        /// <summary>
        /// ファイル日付差込処理
        /// </summary>
        /// <param name="fileName">変更前ファイル名</param>
        /// <param name="delimiter">区分文字</param>
        /// <param name="filenameDatetime">日付</param>
        /// <param name="dateType">日付表示形式</param>
        /// <param name="addFlg">追加区分文字追加フラグ</param>
        public void AddFilenameDate(ref string fileName, Int32 delimiter, DateTime filenameDatetime, Int32 dateType, Boolean addFlg)
        {
            String result = "";
            String delimiterString = "";

            // Same formats as AddFileDate, but from a date parsed out of the file name, so no file
            // is read.
            switch (dateType)
            {
                case 0:
                    // For 2024-03-15 parsed from "240315093000", this gives "20240315".
                    result = filenameDatetime.Year.ToString() + filenameDatetime.Month.ToString().PadLeft(2, '0') + filenameDatetime.Day.ToString().PadLeft(2, '0');
                    break;
                case 1:
                    result = filenameDatetime.Year.ToString() + filenameDatetime.Month.ToString().PadLeft(2, '0');
                    break;
                case 2:
                    result = filenameDatetime.Year.ToString();
                    break;
                case 3:
                    // Gives "240315" for 2024-03-15.
                    result = filenameDatetime.Year.ToString().Substring(2, 2).ToString().PadLeft(2, '0') + filenameDatetime.Month.ToString().PadLeft(2, '0') + filenameDatetime.Day.ToString().PadLeft(2, '0');
                    break;
                case 4:
                    result = filenameDatetime.Year.ToString().Substring(2, 2) + filenameDatetime.Month.ToString().PadLeft(2, '0');
                    break;
                case 6:
                    result = filenameDatetime.Year.ToString().Substring(2, 2);
                    break;
                case 7:
                    result = filenameDatetime.Month.ToString().PadLeft(2, '0');
                    break;
                case 8:
                    result = filenameDatetime.Day.ToString().PadLeft(2, '0');
                    break;
                case 9:
                    // Culture-dependent long date, as in AddFileDate.
                    result = filenameDatetime.ToLongDateString();
                    break;
                case 10:
                    result = filenameDatetime.Year.ToString() + STR_YEAR + filenameDatetime.Month.ToString().PadLeft(2, '0') + STR_MONTH;
                    break;
                case 11:
                    result = filenameDatetime.Year.ToString() + STR_YEAR;
                    break;
                case 12:
                    result = filenameDatetime.Year.ToString().Substring(2, 2) + STR_YEAR + filenameDatetime.Month.ToString().PadLeft(2, '0') + STR_MONTH + filenameDatetime.Day.ToString().PadLeft(2, '0') + STR_DAY;
                    break;
                case 13:
                    result = filenameDatetime.Year.ToString().Substring(2, 2) + STR_YEAR + filenameDatetime.Month.ToString().PadLeft(2, '0') + STR_MONTH;
                    break;
                case 15:
                    result = filenameDatetime.Year.ToString().Substring(2, 2) + STR_YEAR;
                    break;
                case 16:
                    result = filenameDatetime.Month.ToString().PadLeft(2, '0') + STR_MONTH;
                    break;
                case 17:
                    result = filenameDatetime.Day.ToString().PadLeft(2, '0') + STR_DAY;
                    break;
                case 5:
                    result = filenameDatetime.Month.ToString().PadLeft(2, '0') + filenameDatetime.Day.ToString().PadLeft(2, '0');
                    break;
                case 14:
                    result = filenameDatetime.Month.ToString().PadLeft(2, '0') + STR_MONTH + filenameDatetime.Day.ToString().PadLeft(2, '0') + STR_DAY;
                    break;
                default:
                    result = "";
                    break;
            }

            //区分文字取込 
            delimiterString = GetDelimiter(delimiter);
            if (addFlg)
            {
                fileName = fileName + delimiterString + result;
            }
            else
            {
                fileName = result;
            }
        }
        #endregion

        #region ジョブチケット時刻差込処理
        /// <summary>
        /// ジョブチケット時刻差込処理
        /// </summary>
        /// <param name="fileName">変更前ファイル名</param>
        /// <param name="delimiter">区分文字</param>
        /// <param name="infoScan">監視情報</param>
        /// <param name="addFlg">追加区分文字追加フラグ</param>
        public void AddScanTime(ref string fileName, Int32 delimiter, WatchFilesInfoScan infoScan, Boolean addFlg)
        {
            //結果 
            String result = "";
            //区分文字 
            String delimiterString = "";

            //ジョブチケットID切出 
            result = infoScan.CtrlFile2.JobInformation.BasicInformation.JcfJobID.Trim().Substring(18);
            //区分文字取込 
            delimiterString = GetDelimiter(delimiter);

            // result holds everything from index 18 of the trimmed JcfJobID, so its length follows
            // the ID: 24 characters yield six, exactly 18 yield "", and fewer throw
            // ArgumentOutOfRangeException.
            if (addFlg)
            {
                fileName = fileName + delimiterString + result;
            }
            else
            {
                fileName = result;
            }
        }
        /// <summary>
        /// ファイル時刻差込処理
        /// </summary>
        /// <param name="fileName">変更前ファイル名</param>
        /// <param name="delimiter">区分文字</param>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="addFlg">追加区分文字追加フラグ</param>
        public void AddFileTime(ref string fileName, Int32 delimiter, string filePath, Boolean addFlg)
        {
            //切出結果 
            String result = "";
            //区分文字 
            String delimiterString = "";

            // A missing file does not throw. A fixed placeholder time is used instead.
            DateTime dTime = File.GetLastWriteTime(filePath);
            //ファイル切出 
            result = dTime.Hour.ToString().PadLeft(2, '0') + dTime.Minute.ToString().PadLeft(2, '0') + dTime.Second.ToString().PadLeft(2, '0');
            //区分文字取込 
            delimiterString = GetDelimiter(delimiter);

            // result is the last-write time as HHmmss, so 09:05:03 gives "090503".
            if (addFlg)
            {
                fileName = fileName + delimiterString + result;
            }
            else
            {
                fileName = result;
            }
        }

        /// <summary>
        /// ファイル時刻差込処理
        /// </summary>
        /// <param name="fileName">変更前ファイル名</param>
        /// <param name="delimiter">区分文字</param>
        /// <param name="filenameDatetime">日時</param>
        /// <param name="addFlg">追加区分文字追加フラグ</param>
        public void AddFilenameTime(ref string fileName, Int32 delimiter, DateTime filenameDatetime, Boolean addFlg)
        {
            //区分文字 
            String delimiterString = "";
            //区分文字取込 
            delimiterString = GetDelimiter(delimiter);

            if (addFlg)
            {
                // "HHmmss" uses a 24-hour clock. 15:04:09 becomes "150409".
                fileName = fileName + delimiterString + filenameDatetime.ToString("HHmmss");
            }
            else
            {
                // The first element becomes the time alone, as in "093000".
                fileName = filenameDatetime.ToString("HHmmss");
            }
        }
        #endregion

        #region ボタン名取得処理
        /// <summary>
        /// ボタン名取得処理
        /// </summary>
        /// <param name="infoScan">監視情報</param>
        /// <returns>結果</returns>
        public String GetButtonName(WatchFilesInfoScan infoScan)
        {
            Int32 i = 0;
            // The registration is found by the control file's application registration No and
            // Node; its UseButtonList holds the button names.
            RegistrationInfo registrationInfo = InternalDataControlSingleton.GetInstance().PanelControlDataAccess.GetRegistrationInfo(infoScan.CtrlFile2.ApplicationRegistration.No, infoScan.CtrlFile2.ApplicationRegistration.Node);
            // JobTicket.ID is a one-based index into the button list: ID 1 selects
            // UseButtonList[0]. A non-numeric or out-of-range ID throws.
            i = Convert.ToInt32(infoScan.CtrlFile2.JobTicket.ID);
            // For ID "2" this returns UseButtonList[1].
            return registrationInfo.UseButtonList[i - 1];
        }
        #endregion

        #region 重複ファイル名取得処理
        /// <summary>
        /// 重複ファイル名取得処理
        /// </summary>
        /// <param name="fileName">取得ファイル名</param>
        /// <param name="fileList">ファイル一覧</param>
        /// <param name="renameList">リネーム情報</param>
        /// <returns>結果</returns>
        public String GetDuplicationName(String fileName, List<String> fileList, ReNameList renameList)
        {
            // Marks that the first, immediate time-stamped retry has been made, so the retries
            // after it wait.
            Boolean isOvertime = false;
            String extension = "";
            String cutName = "";
            String resultName = "";
            // The number to try in number mode and the retry counter in time mode; both start at
            // DuplicationStartNo.
            Int32 i = renameList.DuplicationStartNo;
            InternalDataControlSingleton.GetInstance().Output(
                    EnumSortApLogOutputType.Info,
                    string.Format("[開始]重複ファイル名取得処理:{0}", fileName));
            // The extension is kept, and the counter or time goes before it.
            extension = Path.GetExtension(fileName);
            cutName = Path.GetFileNameWithoutExtension(fileName);
            // In time mode a fileName not in fileList is returned unchanged; in number mode
            // fileName itself is never tested, and the first free numbered name is returned.
            resultName = fileName;
            // Number mode tries numbered names; any other setting uses the time of day.
            if (renameList.DuplicationSetting == (Int16)EnumDuplicationSetting.Number)
            {
                i = renameList.DuplicationStartNo;
                // For example, "scan.pdf" with "_" and start 1 tries "scan_0001.pdf", then
                // "scan_0002.pdf", and so on until one is not in fileList.
                while (i <= renameList.DuplicationEndNo)
                {
                    // The number is padded to four digits, and a longer number such as 12345 stays
                    // "12345".
                    String destinationName = cutName + GetDuplicationDelimiter(renameList.DuplicationDelimiter) +
                        i.ToString().PadLeft(4, '0') + extension;
                    Boolean isDuplication = false;
                    // Compared by exact, case-sensitive text against the snapshot in fileList, not
                    // against the disk.
                    foreach (String originalFile in fileList)
                    {
                        if (originalFile == destinationName)
                        {
                            isDuplication = true;
                            break;
                        }
                    }
                    if (!isDuplication)
                    {
                        resultName = destinationName;
                        break;
                    }
                    //終了値を超えたかチェックする  
                    if (i == renameList.DuplicationEndNo)
                    {
                        //日付時刻変換
                        DateTime dateTime = DateTime.Now;
                        // When the end number is taken too, a timestamp follows it: end 9999 gives
                        // "scan_9999" plus "20240315093000123" plus ".pdf". This name is not
                        // checked against fileList, and the loop ends as i passes the end.
                        resultName = cutName + GetDuplicationDelimiter(renameList.DuplicationDelimiter) +
                        i.ToString().PadLeft(4, '0') + dateTime.ToString("yyyyMMddHHmmssfff") + extension;
                    }
                    // If the start number is greater than the end number, the loop never runs and
                    // the original clashing name is returned.
                    i = i + 1;
                }
            }
            else
            {
                // Loops until the name is free or the retry count passes m_WaitTime.
                while (true)
                {
                    //ファイルがない場合は重複していないので処理終了 
                    if (!fileList.Contains(resultName))
                    {
                        break;
                    }
                    else
                    {
                        // The first retry is immediate. Later retries wait one second each, so a
                        // new HHmmss value can appear.
                        if (isOvertime)
                        {
                            // The counter starts at DuplicationStartNo, not 0, so the number of
                            // one-second waits is m_WaitTime minus that start value.
                            i = i + 1;
                            // With a start value of 30 or more, the second clash returns null with
                            // no wait.
                            if (i > m_WaitTime)
                            {
                                // Null tells the caller that no free name was found.
                                return null;
                            }
                            // Blocks the calling thread for one second.
                            Thread.Sleep(1000);
                        }
                        DateTime nowDateTime = DateTime.Now;
                        // The time replaces any earlier attempt rather than stacking. "scan.pdf"
                        // at 09:30:00 becomes "scan093000.pdf".
                        resultName = cutName + nowDateTime.ToString("HHmmss") + extension;
                        isOvertime = true;
                    }
                }
            }
            InternalDataControlSingleton.GetInstance().Output(
                    EnumSortApLogOutputType.Info,
                    string.Format("[終了]重複ファイル名取得処理:{0}", resultName));
            // Returns only a file name, which the callers join to WorkFolderPath.
            return resultName;
        }
        #endregion

        #region 区分文字取得処理
        /// <summary>
        /// 区分文字取得処理
        /// </summary>
        /// <param name="delimiter">区分文字リスト番号</param>
        /// <returns>結果</returns>
        public String GetDelimiter(Int32 delimiter)
        {
            String result = "";
            // Unknown values give "", so parts are joined with no separator.
            switch (delimiter)
            {
                case (int)EnumFileDelimiter.UnderScore://アンダーバー
                    result = "_";
                    break;
                case (int)EnumFileDelimiter.Space://スペース
                    result = " ";
                    break;
                // Comma is offered here but not for clash numbering.
                case (int)EnumFileDelimiter.Comma://カンマ
                    result = ",";
                    break;
                case (int)EnumFileDelimiter.AtMark://＠
                    result = "@";
                    break;
                default:
                    result = "";
                    break;
            }
            return result;
        }
        #endregion

        #region 重複区分文字取得処理
        /// <summary>
        /// 重複区分文字取得処理
        /// </summary>
        /// <param name="delimiter">区分文字リスト番号</param>
        /// <returns>結果</returns>
        public String GetDuplicationDelimiter(Int32 delimiter)
        {
            String result = "";
            // Unknown values give "", so the number follows the name directly, as in
            // "scan0001.pdf".
            switch (delimiter)
            {
                case (int)EnumDuplicationDelimiter.UnderScore:
                    result = "_";
                    break;
                case (int)EnumDuplicationDelimiter.Space:
                    result = " ";
                    break;
                case (int)EnumDuplicationDelimiter.Hyphen:
                    result = "-";
                    break;
                case (int)EnumDuplicationDelimiter.AtMark:
                    result = "@";
                    break;
                // Hyphen and dollar mark are offered only for clash numbering, not as element
                // delimiters.
                case (int)EnumDuplicationDelimiter.DollarMark:
                    result = "$";
                    break;
                default:
                    result = "";
                    break;
            }
            return result;
        }
        #endregion

    }
}
