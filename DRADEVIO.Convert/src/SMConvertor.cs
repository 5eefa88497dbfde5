/*
 * Upgrades a folder of XML settings files in place. Invoke first copies every top-level file of
 * the folder into a Data.old folder beside the executable, then runs four conversion steps in a
 * fixed order. Each step loads what it needs from disk, edits it through XmlDocument and saves it,
 * so a later step reads what an earlier one wrote. Failures are logged and rethrown as
 * BackupFailedException or ConvertFailedException. GetInnerText and SetInnerText are the shared
 * read and create-or-update helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Diagnostics;
using DRADEVIO.CommonControl.Control;
using System.Reflection;

namespace DRADEVIO.Convert
{
    /// <summary>
    /// SMConvertorクラス
    /// </summary>
    public class SMConvertor
    {
        /// <summary>
        /// Loaded once in the constructor; LogOutput reads its level and log path on every call.
        /// </summary>
        private ApplicationSetting m_ApplicationSetting = null;
        private List<string> m_RenameOriginalFilenameIDListScan = new List<string>();
        private List<string> m_RenameOriginalFilenameIDListOther = new List<string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SMConvertor()
        {
            // Initialize throws ApplicationException when SMConvertorSetting.xml is absent, so
            // construction fails before any data file is touched.
            m_ApplicationSetting = new ApplicationSetting();
            m_ApplicationSetting.Initialize();
        }

        /// <summary>
        /// 呼出
        /// </summary>
        /// <param name="folderPath">データフォルダのパス。</param>
        public void Invoke(string folderPath)
        {
            // Every later path is built by plain concatenation, such as folderPath plus
            // PanelSetting.xml, so the separator has to be appended here.
            folderPath += Path.DirectorySeparatorChar;

            // The backup has its own try so that a failure stops the run before any file is
            // converted and yields a different exception type.
            try
            {
                // データをバックアップ格納
                BackupData(folderPath);
            }
            catch (Exception e)
            {
                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Error, e.ToString());
                throw new BackupFailedException(e);
            }

            // The order matters. TransPanelSetting writes new DeviceIDs and NoticeInfoIDs, and
            // TransScanSortSetting copies those DeviceIDs. TransReNameSetting reads the UseButton
            // and OtherFileinfo nodes the first step saved and then writes them again. If a step
            // fails, files saved by earlier steps stay converted; nothing here restores them from
            // Data.old.
            try
            {
                // 設定変換
                TransPanelSetting(folderPath);
                TransScanSortSetting(folderPath);
                TransReNameSetting(folderPath);
                TransProfessionalSetting(folderPath);
            }
            catch (Exception e)
            {
                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Error, e.ToString());
                throw new ConvertFailedException(e);
            }
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="type">出力ログ種別。</param>
        /// <param name="message">出力メッセージ。</param>
        public void LogOutput(EnumApLogOutputType type, string message)
        {
            // Lower enum values are more severe, so a message goes to the log file when its type
            // is at or below the configured level. Example: with Warn (3) configured, Error (2) is
            // written and Info (4) is not. Performance (-1) passes every defined level, including
            // NoOutput (0).
            if (type <= m_ApplicationSetting.LogOutputType)
            {
                LogControl.Output(m_ApplicationSetting.LogFilePath, message);
            }

            // The trace copy is written for every message, whatever the configured level.
            Trace.WriteLine(message);
        }

        /// <summary>
        /// バックアップ格納.
        /// </summary>
        /// <param name="folderPath">変換対象ファイルがあるフォルダのパス。</param>
        private void BackupData(string folderPath)
        {
            // The backup folder sits under the executable's directory, not under the data folder.
            // It ends with a separator so file names can be appended directly.
            string backupPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.old") + Path.DirectorySeparatorChar;

            // バックアップ用フォルダを削除
            if (Directory.Exists(backupPath))
            {
                // The recursive delete removes the previous backup, so only the state just before
                // this run is kept.
                Directory.Delete(backupPath, true);
            }

            // バックアップ用フォルダを作成
            Directory.CreateDirectory(backupPath);

            // データフォルダ内を一括コピー
            string[] fileList = Directory.GetFiles(folderPath);

            // Directory.GetFiles is not recursive, so subfolders of the data folder are not
            // copied.
            foreach (string file in fileList)
            {
                // バックアップ用フォルダに設定ファイルをコピー。
                File.Copy(file, backupPath + new FileInfo(file).Name, true);
            }
        }

        /// <summary>
        /// PanelSettingファイルの変換
        /// </summary>
        /// <param name="dataFolder">ファイルを格納してあるフォルダのパス。</param>
        private void TransPanelSetting(string dataFolder)
        {
            // Reads the global rename and notice switches and stamps them onto every MFPInfo and
            // onto the OtherSortSetting root. It gives each MFPInfo a new DeviceID and resolves a
            // NoticeInfoID for each UseButton and OtherFileinfo from SortSetting. Only
            // PanelSetting.xml and OtherSortSetting.xml are saved; the other three documents are
            // only read.
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransPanelSetting start.");

            XmlDocument doc1 = new XmlDocument();
            doc1.Load(dataFolder + @"ReNameSetting.xml");
            XmlNode reNameFunction = doc1.SelectSingleNode("/ReNameSetting/IsReNameFunction");
            XmlDocument doc2 = new XmlDocument();
            doc2.Load(dataFolder + @"NoticeSetting.xml");
            XmlNode notice = doc2.SelectSingleNode("/NoticeSetting/IsNoticeEnable");
            XmlDocument doc3 = new XmlDocument();
            doc3.Load(dataFolder + @"SortSetting.xml");
            XmlDocument doc4 = new XmlDocument();
            doc4.Load(dataFolder + @"PanelSetting.xml");
            XmlNodeList mfpinfoNodeList = doc4.SelectNodes("/PanelSetting/MFPList/MFPInfo");

            int count = 0;

            XmlDocument doc5 = new XmlDocument();
            doc5.Load(dataFolder + @"OtherSortSetting.xml");
            XmlNode other = doc5.SelectSingleNode("/OtherSortSetting");
            XmlNodeList informList = doc5.SelectNodes("/OtherSortSetting/OtherFileList/OtherFileinfo");

            // for v1.3.0.0以前
            foreach (XmlNode node in mfpinfoNodeList)
            {
                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, string.Format("MfpInfo converting. {0}", node.InnerXml));

                XmlElement scanSetting = doc4.CreateElement("ScanSetting");
                // When ReNameSetting has no IsReNameFunction node the switch is written as true;
                // IsNoticeEnable falls back the same way when NoticeSetting lacks it.
                SetInnerText(doc4, scanSetting, "IsRenameEnable", reNameFunction == null ? "true" : reNameFunction.InnerText);
                SetInnerText(doc4, scanSetting, "IsNoticeEnable", notice == null ? "true" : notice.InnerText);
                node.AppendChild(scanSetting);

                string deviceId = GetInnerText(node, "DeviceID");
                // The old DeviceID moves into MFPDeviceID. The new one is DEV_ plus the local time
                // to the second plus a running counter, so entries converted within the same
                // second still differ: the third MFPInfo gets DEV_<timestamp>2.
                string newDeviceId = string.Format("DEV_{0}{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), count++);
                SetInnerText(doc4, node, "DeviceID", newDeviceId);
                XmlElement mfpdeviceId = doc4.CreateElement("MFPDeviceID");
                mfpdeviceId.InnerText = deviceId;
                node.AppendChild(mfpdeviceId);
                // Type is overwritten, not created, so each MFPInfo must already contain a Type
                // element.
                node.SelectSingleNode("Type").InnerText = "0"; // Fixed for v1.3.0.0以前

                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, string.Format("MfpInfo converted. {0}", node.InnerXml));
            }

            // その他の仕分け情報全般
            {
                // The OtherSortSetting root receives the same two switches as each MFPInfo, with
                // the same true fallback.
                SetInnerText(doc5, other, "IsRenameEnable", reNameFunction == null ? "true" : reNameFunction.InnerText);
                SetInnerText(doc5, other, "IsNoticeEnable", notice == null ? "true" : notice.InnerText);
            }

            // ボタンごとの通知先IDを各仕分け情報から設定。
            foreach (XmlNode useButton in doc4.SelectNodes("/PanelSetting/UseButtonList/UseButton"))
            {
                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, string.Format("UseButton converting. {0}", useButton.InnerXml));

                // GetNoticeID returns null both when no SortInfo has this SortInfoID and when the
                // matching SortInfo has no NoticeID; in either case NOTICE_NON is stored.
                string noticeInfoID = GetNoticeID(doc3, GetInnerText(useButton, "SortInfoID"));

                if (noticeInfoID == null)
                {
                    noticeInfoID = "NOTICE_NON";
                }

                SetInnerText(doc4, useButton, "NoticeInfoID", noticeInfoID);
            }

            // その他の仕分け情報ごとの通知先ID
            foreach (XmlNode informNode in informList)
            {
                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, string.Format("OtherFileinfo converting. {0}", informNode.InnerXml));

                // OtherFileinfo entries get their NoticeInfoID by the same lookup and fallback as
                // UseButtons.
                string noticeInfoID = GetNoticeID(doc3, GetInnerText(informNode, "SortInfoID"));

                if (noticeInfoID == null)
                {
                    noticeInfoID = "NOTICE_NON";
                }

                SetInnerText(doc5, informNode, "NoticeInfoID", noticeInfoID);
            }

            // These saves must happen before the next two steps run, because both reload
            // PanelSetting.xml and OtherSortSetting.xml from disk.
            doc4.Save(dataFolder + @"PanelSetting.xml");
            doc5.Save(dataFolder + @"OtherSortSetting.xml");

            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransPanelSetting end.");
        }

        /// <summary>
        /// 読込専用ファイルの変換
        /// </summary>
        /// <param name="dataFolder">ファイルを格納してあるフォルダのパス。</param>
        private void TransScanSortSetting(string dataFolder)
        {
            // Builds a per-device ScanSortList from the single SortInfoID and NoticeInfoID stored
            // at the ScanSortSetting root. Each MFPInfo yields one ScanSortInfo holding its
            // DeviceID, that SortInfoID and one NoticeInfo whose FolderPath is resolved from
            // SortSetting.
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransScanSortSetting start.");

            XmlDocument doc1 = new XmlDocument();
            doc1.Load(dataFolder + @"PanelSetting.xml");
            XmlDocument doc2 = new XmlDocument();
            doc2.Load(dataFolder + @"ScanSortSetting.xml");
            XmlDocument doc4 = new XmlDocument();
            // The same file is loaded a second time: doc2 is only queried, while doc4 receives the
            // new list and is saved, so the written file keeps every existing element and gains
            // ScanSortList.
            doc4.Load(dataFolder + @"ScanSortSetting.xml");
            XmlDocument doc3 = new XmlDocument();
            doc3.Load(dataFolder + @"SortSetting.xml");

            // Conversion happens only when ScanSortDisplay is exactly "0". A missing element gives
            // null, which also skips the step and leaves the file unchanged.
            if (this.GetInnerText(doc2, @"/ScanSortSetting/ScanSortDisplay") != "0")
            {
                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransScanSortSetting not convert.");
                return;
            }

            XmlElement e1 = doc4.CreateElement("ScanSortList");
            XmlNodeList mfpinfoNodeList = doc1.SelectNodes("/PanelSetting/MFPList/MFPInfo");
            foreach (XmlNode node in mfpinfoNodeList)
            {
                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, string.Format("MfpInfo converting. {0}", node.InnerXml));

                XmlElement e2 = doc4.CreateElement("ScanSortInfo");
                XmlElement e3 = doc4.CreateElement("DeviceID");
                // This is the DEV_ ID written by TransPanelSetting, since PanelSetting.xml was
                // reloaded after that step saved it.
                e3.InnerText = this.GetInnerText(node, "DeviceID");
                e2.AppendChild(e3);

                XmlElement e4 = doc4.CreateElement("SortInfoID");
                // Every device gets the same SortInfoID and, below, the same NoticeInfoID; both
                // root elements must exist.
                e4.InnerText = doc2.SelectSingleNode(@"/ScanSortSetting/SortInfoID").InnerText;
                e2.AppendChild(e4);

                XmlElement e5 = doc4.CreateElement("NoticeList");

                XmlElement e6 = doc4.CreateElement("NoticeInfo");

                XmlElement e7 = doc4.CreateElement("FolderPath");
                // GetFolderPath throws when SortSetting has no SortInfo with this ID, which aborts
                // the whole conversion.
                e7.InnerText = GetFolderPath(doc3, e4.InnerText);
                e6.AppendChild(e7);

                XmlElement e8 = doc4.CreateElement("NoticeInfoID");
                e8.InnerText = doc2.SelectSingleNode(@"/ScanSortSetting/NoticeInfoID").InnerText;
                e6.AppendChild(e8);

                e5.AppendChild(e6);
                e2.AppendChild(e5);

                e1.AppendChild(e2);

                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, string.Format("MfpInfo converted. {0}", node.InnerXml));
            }

            XmlNode rootNode = doc4.SelectSingleNode(@"/ScanSortSetting");
            // The list is attached only after the loop; with no MFPInfo entries an empty
            // ScanSortList is still added.
            rootNode.AppendChild(e1);
            doc4.Save(dataFolder + @"ScanSortSetting.xml");

            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransScanSortSetting end.");
        }

        /// <summary>
        /// ReNameSettingファイルの変換
        /// </summary>
        /// <param name="dataFolder">ファイルを格納してあるフォルダのパス。</param>
        private void TransReNameSetting(string dataFolder)
        {
            // Normalises every ReNameList, then derives one RenameRelation per distinct rename
            // combination used by UseButtons and OtherFileinfo entries. Where IDs would clash it
            // clones or creates ReNameList entries. Finally it replaces the rename element lists
            // with the embedded defaults. The target nodes get their ReNameIDFile rewritten, which
            // is why all three documents are saved.
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransReNameSetting start.");

            XmlDocument doc1 = new XmlDocument();
            doc1.Load(dataFolder + @"ReNameSetting.xml");
            XmlDocument doc2 = new XmlDocument();
            doc2.Load(dataFolder + @"OtherSortSetting.xml");
            XmlDocument doc5 = new XmlDocument();
            doc5.Load(dataFolder + @"PanelSetting.xml");
            // count is threaded through every CreateRenameRelationList call here. It grows only
            // when a ReNameList is created or cloned, so the suffixes it yields are distinct
            // within one run.
            int count = 0;

            // Passing null text is used only to make sure a RenameRelationList element exists
            // under the root before relations are appended to it.
            SetInnerText(doc1, doc1.SelectSingleNode(@"/ReNameSetting"), "RenameRelationList", null);
            XmlNode renameRelationList = doc1.SelectSingleNode(@"/ReNameSetting/RenameRelationList");

            // 名称変更機能情報リスト
            XmlNodeList renameNodeList = doc1.SelectNodes(@"/ReNameSetting/ReNameSettingList/ReNameList");
            foreach (XmlNode node in renameNodeList)
            {
                XmlNode oldID = node.SelectSingleNode("Id");

                if (null != oldID)
                {
                    // An old Id child is replaced by an ID element with the same text, so
                    // FindReNameList and the cloning step can find the list by ID.
                    SetInnerText(doc1, node, "ID", oldID.InnerText);
                    node.RemoveChild(oldID);
                }

                if (this.GetInnerText(node, "ReNameType") == "0")
                {
                    // Type 0 lists gain CombinationElement No 10 to 13, unchecked, with SortNo
                    // continuing after the existing count: a list with 7 elements gets SortNo 8,
                    // 9, 10 and 11. The list must already contain FileReNameList.
                    int renameMax = node.SelectNodes(@"FileReNameList/CombinationElement").Count;
                    XmlNode fileRenameList = node.SelectSingleNode("FileReNameList");
                    for (int i = 10; i <= 13; i++)
                    {
                        XmlElement append = doc1.CreateElement("CombinationElement");
                        SetInnerText(doc1, append, "No", i.ToString());
                        SetInnerText(doc1, append, "SortNo", (++renameMax).ToString());
                        SetInnerText(doc1, append, "IsChecked", "false");
                        fileRenameList.AppendChild(append);
                    }
                }
            }

            // 読込専用設定ファイル：スキャン対象ボタンのリストから ReNameRelationList を作成
            foreach (XmlNode target in doc5.SelectNodes(@"/PanelSetting/UseButtonList/UseButton"))
            {
                // UseButtons are processed before OtherFileinfo entries. When both share a
                // combination, the relation and any new original-file-name list therefore come
                // from the first UseButton, with ReNameType 0.
                count = CreateRenameRelationList(doc1, count, renameRelationList, target, true);
            }

            // その他の仕分け情報ファイルの変換
            foreach (XmlNode target in doc2.SelectNodes("/OtherSortSetting/OtherFileList/OtherFileinfo"))
            {
                count = CreateRenameRelationList(doc1, count, renameRelationList, target, false);
            }

            XmlNode reNameSettingRootNode = doc1.SelectSingleNode("/ReNameSetting");

            // ReNameSetting.xmlの RenameElement 更新
            {
                // Both old element lists must be present, since RemoveChild gets whatever
                // SelectSingleNode returns. They are replaced by the versions from the embedded
                // RenameElement.xml, and three further lists from that resource are appended after
                // them.
                reNameSettingRootNode.RemoveChild(reNameSettingRootNode.SelectSingleNode("ScanRenameElementList"));
                reNameSettingRootNode.RemoveChild(reNameSettingRootNode.SelectSingleNode("OtherRenameElementList"));

                XmlDocument renameElementList = new XmlDocument();
                // The resource name is scoped by this type's namespace, so the embedded file must
                // be named DRADEVIO.Convert.RenameElement.xml.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(this.GetType(), "RenameElement.xml"))
                {
                    renameElementList.Load(stream);
                }
                // ImportNode with deep copy is required because these nodes belong to the resource
                // document and cannot be appended to doc1 directly.
                reNameSettingRootNode.AppendChild(doc1.ImportNode(renameElementList.SelectSingleNode(@"/RenameElementList/ScanRenameElementList"), true));
                reNameSettingRootNode.AppendChild(doc1.ImportNode(renameElementList.SelectSingleNode(@"/RenameElementList/OtherRenameElementList"), true));
                reNameSettingRootNode.AppendChild(doc1.ImportNode(renameElementList.SelectSingleNode(@"/RenameElementList/BoxRenameEelementList"), true));
                reNameSettingRootNode.AppendChild(doc1.ImportNode(renameElementList.SelectSingleNode(@"/RenameElementList/FAXTSIRenameEelementList"), true));
                reNameSettingRootNode.AppendChild(doc1.ImportNode(renameElementList.SelectSingleNode(@"/RenameElementList/FAXTransferRenameEelementList"), true));

                this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, string.Format("RenameElement modified. {0}", reNameSettingRootNode.InnerXml));
            }

            doc1.Save(dataFolder + @"ReNameSetting.xml");
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "ReNameSetting saved.");

            // OtherSortSetting and PanelSetting are saved because CreateRenameRelationList
            // rewrites ReNameIDFile and clears disabled rename IDs on their nodes.
            doc2.Save(dataFolder + @"OtherSortSetting.xml");
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "OtherSortSetting saved.");
            doc5.Save(dataFolder + @"PanelSetting.xml");
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "PanelSetting saved.");

            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransReNameSetting end.");
        }

        /// <summary>
        /// ProfessionalSettingファイルの変換
        /// </summary>
        /// <param name="dataFolder">ファイルを格納してあるフォルダのパス。</param>
        private void TransProfessionalSetting(string dataFolder)
        {
            // Adds the embedded MFPIconSetting block under the ProfessionalSetting root and fills
            // an empty APButtonName with a fixed default name.
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransProfessionalSetting start.");

            XmlDocument doc = new XmlDocument();
            doc.Load(dataFolder + @"ProfessionalSetting.xml");
            XmlNode rootNode = doc.SelectSingleNode("/ProfessionalSetting");

            XmlDocument doc2 = new XmlDocument();
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(this.GetType(), "MFPIconSetting.xml"))
            {
                doc2.Load(stream);
            }
            // The block is appended as a whole; any MFPIconSetting already under the root is left
            // in place.
            rootNode.AppendChild(doc.ImportNode(doc2.SelectSingleNode("/MFPIconSetting"), true));

            XmlNode APButtonName = doc.SelectSingleNode("/ProfessionalSetting/APButtonInfo/APButtonName");

            // Only an empty string triggers the default, and the APButtonInfo/APButtonName element
            // must exist.
            if (APButtonName.InnerText == string.Empty)
            {
                APButtonName.InnerText = "仕分け名人";
            }

            doc.Save(dataFolder + @"ProfessionalSetting.xml");
            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransProfessionalSetting saved.");

            this.LogOutput(global::DRADEVIO.Convert.EnumApLogOutputType.Info, "TransProfessionalSetting end.");
        }

        /// <summary>
        /// RenameRelationClassの作成①
        /// </summary>
        /// <param name="rename">ReNameSetting の XmlDocument</param>
        /// <param name="count">現在のreNameListのindex</param>
        /// <param name="renameRelationList">作成したrelationListを格納するRelationList</param>
        /// <param name="targetNode">対象ノード</param>
        /// <param name="isUseButton">UseButton か</param>
        /// <returns>増えたインデックスの値</returns>
        private int CreateRenameRelationList(XmlDocument rename, int count, XmlNode renameRelationList, XmlNode targetNode, bool isUseButton)
        {
            //リネーム機能の有効⇔無効
            string isReNameFile = GetInnerText(targetNode, "IsReNameIDFile");
            // Each switch is read from its IsReNameID tag first and from the IsReNameFile or
            // IsReNameFolder tag when that is absent. If both are missing the value stays null,
            // bool.Parse below throws, and the conversion ends.
            string isReNameFolder = GetInnerText(targetNode, "IsReNameIDFolder");

            //互換性のために一応のケア
            if (isReNameFile == null)
                isReNameFile = GetInnerText(targetNode, "IsReNameFile");
            if (isReNameFolder == null)
                isReNameFolder = GetInnerText(targetNode, "IsReNameFolder");

            //リネーム機能の有効化に応じて対応するIDを空にする。
            if (bool.Parse(isReNameFile) == false)
                SetInnerText(rename, targetNode, "ReNameIDFile", "");
            // Clearing a disabled ID matters, because an empty ReNameIDFile is how the
            // original-file-name case is recognised below and in HaveSameID. Example: with file
            // renaming off and folder renaming on, the file ID becomes empty and the target ends
            // up pointing at an REN_ORIGINALFILENAME list.
            if (bool.Parse(isReNameFolder) == false)
                SetInnerText(rename, targetNode, "ReNameIDFolder", "");

            // With both switches off no relation is needed, and count is returned unchanged.
            if (bool.Parse(isReNameFile) == false && bool.Parse(isReNameFolder) == false)
            {
                return count;
            }

            //それぞれのIDを取得
            string reNameFileID = GetInnerText(targetNode, "ReNameIDFile");
            string reNameIDFolder = GetInnerText(targetNode, "ReNameIDFolder");
            XmlNode renameIDFolderListNode = targetNode.SelectSingleNode("RenameIDFolderList");
            string renameIDFolderListXml = null;
            if (null != renameIDFolderListNode)
            {
                // The folder list is compared later as raw InnerXml text, so any textual
                // difference counts as a different list.
                renameIDFolderListXml = targetNode.SelectSingleNode("RenameIDFolderList").InnerXml;
            }

            bool haveReNameFileID;
            bool haveReNameIDFolder;
            string matchReNameIDFile;

            //対象のIDが存在か否か
            HaveSameID(renameRelationList, reNameFileID, reNameIDFolder, renameIDFolderListXml, out haveReNameFileID, out haveReNameIDFolder, out matchReNameIDFile);

            //両方のIDが一致するリレーションが存在しなければそのリレーションを作る。
            if (!(haveReNameFileID && haveReNameIDFolder))
            {
                //作ろうとしているRelationが元ファイル名の場合（IDが空文字で表現されている場合）は
                //リネームリストを複製するのではなく新規で作成してそのまま追加する。
                if (reNameFileID == string.Empty)
                {
                    // A fresh REN_ORIGINALFILENAME<count> list is created rather than copying an
                    // existing one. count then advances so the next created or cloned list gets
                    // another suffix.
                    XmlNode originalFilenameReNameList = CreateOriginalFileNameReNameList(rename, isUseButton, count);
                    count++;
                    XmlNode reNameSettingList = rename.SelectSingleNode("/ReNameSetting/ReNameSettingList");
                    reNameSettingList.AppendChild(originalFilenameReNameList);

                    SetInnerText(rename, targetNode, "ReNameIDFile", GetInnerText(originalFilenameReNameList, "ID"));
                }

                //IDが重複していた場合のケア # IDが重複してはいけない！のだからリネームリストのIDと名前には番号をつけて複製する
                //XMLタグの表記からあんまり綺麗ではないのだが、互換性のためにIDの指し示しているものがリネームリストであることには変わりはないので、
                //リネームリストのコピーとする。
                else if (haveReNameFileID && !haveReNameIDFolder)
                {
                    //ID,リネームIDのインクリメント
                    XmlNodeList reNameSettingList = rename.SelectNodes("/ReNameSetting/ReNameSettingList/ReNameList");
                    // The file ID is known, but not with this folder combination, so the
                    // ReNameList is deep-cloned and its ID and ReName get the current count as
                    // suffix. Example: ID REN01 and name Scan at count 3 become REN013 and Scan_3.
                    // FindReNameList needs an exact ID match and throws otherwise.
                    XmlNode copyTarget = FindReNameList(reNameSettingList, reNameFileID).Clone();

                    //名前の変更する部分
                    string renameID = string.Format("{0}{1}", GetInnerText(copyTarget, "ID"), count);
                    SetInnerText(rename, copyTarget, "ID", renameID);
                    string renameName = string.Format("{0}_{1}", GetInnerText(copyTarget, "ReName"), count);
                    SetInnerText(rename, copyTarget, "ReName", renameName);

                    //ReNameSettingListにリネームリストを挿入する(require: renameID)
                    XmlNode targetReNameList = rename.SelectSingleNode("/ReNameSetting/ReNameSettingList");
                    // The clone belongs to the same document, so it can be appended without
                    // ImportNode.
                    targetReNameList.AppendChild(copyTarget);
                    count++;

                    SetInnerText(rename, targetNode, "ReNameIDFile", renameID);
                }

                //RenameRelationファイルにリレーションクラスを挿入する
                XmlNode createNode = this.CreateRenameRelation(rename, targetNode);
                // When the file ID is non-empty and found in no relation, neither branch above
                // runs and the relation points at the existing ReNameList. In every case the
                // relation is built after ReNameIDFile was updated, so it records the new or
                // cloned ID.
                renameRelationList.AppendChild(createNode);
            }
            else// 両方のIDが一致するリレーションが存在しているのであればRenameList複製を行わずに対応する
            {
                // An identical relation already exists, so the target reuses that relation's file
                // ID and no new list or relation is added.
                SetInnerText(rename, targetNode, "ReNameIDFile", matchReNameIDFile);
            }

            return count;
        }

        /// <summary>
        /// RenameRelationClassの作成②：作成対象のIDが存在するか
        /// </summary>
        /// <param name="renameRelationList">しかるべきときにリレーションを複製するためのリレーションリスト</param>
        /// <param name="reNameFileID">対象のreNameID</param>
        /// <param name="reNameIDFolder">対象のreNameIDFolder</param>
        /// <param name="renameIDFolderListXml">対象のRENameIDFolderListのXml</param>
        /// <param name="haveReNameFileID">対象のID（ReNameFileID）が存在するか</param>
        /// <param name="haveReNameIDFolder">対象のID（reNameIDFolder）が存在するか</param>
        /// <param name="matchReNameIDFile">元ファイルの名前変更情報のID</param>
        private void HaveSameID(XmlNode renameRelationList, string reNameFileID, string reNameIDFolder, string renameIDFolderListXml, out bool haveReNameFileID, out bool haveReNameIDFolder, out string matchReNameIDFile)
        {
            // The outputs are reset first, so an empty relation list yields false, false and null.
            haveReNameFileID = false;
            haveReNameIDFolder = false;
            matchReNameIDFile = null;
            foreach (XmlNode relation in renameRelationList)
            {
                //探索する
                string reNameFileIDTemp = GetInnerText(relation, "ReNameFileID");
                string reNameIDFolderTemp = GetInnerText(relation, "ReNameIDFolder");
                XmlNode renameIDFolderListNode = relation.SelectSingleNode("RenameIDFolderList");
                string renameIDFolderListXmlTemp = null;
                if (null != renameIDFolderListNode)
                {
                    renameIDFolderListXmlTemp = renameIDFolderListNode.InnerXml;
                }

                //元ファイルの場合 REN_ORIGINALFILENAME が連番になっており不整合が発生するが、３つが同じならコピーを作らない
                if (reNameFileID == string.Empty)
                {
                    // For an empty file ID, any relation whose file ID starts with
                    // REN_ORIGINALFILENAME counts as the same when the folder ID matches and the
                    // folder list matches or the target has none. The count suffix on those IDs is
                    // ignored.
                    if (null != reNameFileIDTemp && reNameFileIDTemp.StartsWith("REN_ORIGINALFILENAME") && reNameIDFolder == reNameIDFolderTemp && (renameIDFolderListXml == null || renameIDFolderListXml == renameIDFolderListXmlTemp))
                    {
                        haveReNameFileID = true;
                        haveReNameIDFolder = true;
                        matchReNameIDFile = reNameFileIDTemp;
                        break;
                    }
                    continue;
                }

                //ReNameFileIDのみに対して比較する。
                if (null != reNameFileIDTemp && reNameFileIDTemp.StartsWith(reNameFileID))
                {
                    // StartsWith lets cloned IDs, which are the source ID plus a count suffix,
                    // count as the same file ID: target REN01 matches a relation holding REN013.
                    haveReNameFileID = true;

                    //フォルダ側も比較（RenameIDFolderList は null でなければ中身も比較）
                    haveReNameIDFolder = (reNameIDFolder == reNameIDFolderTemp) && (renameIDFolderListXml == null || renameIDFolderListXml == renameIDFolderListXmlTemp);

                    // A file-only match keeps the search going for a relation that also matches on
                    // the folder side. A later file-only match sets haveReNameIDFolder back to
                    // false, so both flags end true only after a full match.
                    if (haveReNameIDFolder)
                    {
                        matchReNameIDFile = reNameFileIDTemp;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// IDが一致するリネームリストを探す
        /// </summary>
        /// <param name="renameSettingList">探索対象のリネームリスト</param>
        /// <param name="reNameFileID">探索要素</param>
        /// <returns>検索したリネームリスト</returns>
        private XmlNode FindReNameList(XmlNodeList renameSettingList, string reNameFileID)
        {
            foreach (XmlNode renameList in renameSettingList)
            {
                // Unlike the prefix match in HaveSameID, the comparison here is exact, and the
                // first list with that ID is returned.
                if (reNameFileID == GetInnerText(renameList, "ID"))
                {
                    return renameList;
                }
            }
            // Reaching this point aborts the conversion through the catch in Invoke.
            throw new ApplicationException(string.Format("RenameListにIDが{0}に該当する要素がみつかりませんでした", reNameFileID));
        }

        /// <summary>
        /// 元ファイル名をキーにもつReNameList要素を作成する
        /// </summary>
        /// <param name="rename">ReNameSetting</param>
        /// <param name="isUseButton">利用ボタンであれば true を入力。</param>
        /// <param name="count">現在の ReNameList インデックス</param>
        /// <returns>作成したReNameList要素</returns>
        private XmlNode CreateOriginalFileNameReNameList(XmlDocument rename, bool isUseButton, int count)
        {
            XmlElement renameListNode = rename.CreateElement("ReNameList");
            // The count suffix keeps IDs and names distinct when several original-file-name lists
            // are created in one run, for example REN_ORIGINALFILENAME0 and REN_ORIGINALFILENAME4.
            string id = String.Format("REN_ORIGINALFILENAME{0}", count);
            renameListNode.AppendChild(rename.CreateElement("ID")).InnerText = id;
            renameListNode.AppendChild(rename.CreateElement("ReName")).InnerText = String.Format("元ファイル名{0}", count);
            // UseButton lists get ReNameType 0 and other entries 2, the same split
            // CreateRenameRelationList passes in through isUseButton.
            renameListNode.AppendChild(rename.CreateElement("ReNameType")).InnerText = isUseButton ? "0" : "2";
            renameListNode.AppendChild(rename.CreateElement("ReNameTarget")).InnerText = "0";
            XmlElement anyStringListNode = rename.CreateElement("AnyStringList");
            // AnyStringList always gets three empty string elements.
            for (int i = 0; i < 3; i++)
            {
                anyStringListNode.AppendChild(rename.CreateElement("string"));
            }
            renameListNode.AppendChild(anyStringListNode);
            renameListNode.AppendChild(rename.CreateElement("DateFormat")).InnerText = "0";
            renameListNode.AppendChild(rename.CreateElement("FolderLayerSortOrder")).InnerText = "0";
            renameListNode.AppendChild(rename.CreateElement("FolderLayerList"));
            renameListNode.AppendChild(rename.CreateElement("FolderLayerDelimiter")).InnerText = "0";
            renameListNode.AppendChild(rename.CreateElement("FileNameDelimiter")).InnerText = "0";
            renameListNode.AppendChild(rename.CreateElement("DuplicationSetting")).InnerText = "0";
            renameListNode.AppendChild(rename.CreateElement("DuplicationStartNo")).InnerText = "0";
            renameListNode.AppendChild(rename.CreateElement("DuplicationEndNo")).InnerText = "9999";
            renameListNode.AppendChild(rename.CreateElement("DuplicationDelimiter")).InnerText = "0";
            renameListNode.AppendChild(rename.CreateElement("BoxNoPaddingEnable")).InnerText = "true";
            renameListNode.AppendChild(rename.CreateElement("BoxNoPaddingLength")).InnerText = "9";
            XmlElement combinationElementListNode = rename.CreateElement("FileReNameList");

            int max; //CombinationElementの要素数
            int checkIndex; //FileReNameListの何番目のIsCheckedをtrueとするか
            //ボタンか否か
            if (isUseButton)
            {
                // Button lists get 11 combination elements and other lists 6. In both cases
                // checkIndex is the last index, and that element is the only one checked.
                max = 11;
                checkIndex = 10;
            }
            else
            {
                max = 6;
                checkIndex = 5;
            }

            for (int i = 0; i < max; i++)
            {
                XmlElement combinationElementNode = rename.CreateElement("CombinationElement");
                // Indices 0 to 6 keep their index as No, and indices 7 to 10 map to No 10 to 13,
                // matching what TransReNameSetting appends to existing type 0 lists. For a button,
                // i 10 gives No 13, SortNo 11, checked. For other entries i runs 0 to 5, so No 5
                // is checked and No 10 to 13 never appear.
                if (i < 7)// ID0〜6
                {
                    combinationElementNode.AppendChild(rename.CreateElement("No")).InnerText = i.ToString();
                }
                else// ID10〜13
                {
                    combinationElementNode.AppendChild(rename.CreateElement("No")).InnerText = (i + 3).ToString();
                }
                // SortNo is 1-based, one above the loop index.
                combinationElementNode.AppendChild(rename.CreateElement("SortNo")).InnerText = (i + 1).ToString();
                if (i == checkIndex)
                {
                    combinationElementNode.AppendChild(rename.CreateElement("IsChecked")).InnerText = "true";
                }
                else
                {
                    combinationElementNode.AppendChild(rename.CreateElement("IsChecked")).InnerText = "false";
                }
                combinationElementListNode.AppendChild(combinationElementNode);
            }
            renameListNode.AppendChild(combinationElementListNode);

            return renameListNode;
        }

        /// <summary>
        /// RelationClassを作成.
        /// </summary>
        /// <param name="rename">ReNameSetting の XmlDocument</param>
        /// <param name="targetNode">対象ノード</param>
        /// <returns>RelationClassのノード</returns>
        private XmlNode CreateRenameRelation(XmlDocument rename, XmlNode targetNode)
        {
            // Built from the target's current values, so this must run after
            // CreateRenameRelationList has updated ReNameIDFile.
            XmlElement relationNode = rename.CreateElement("RenameRelation");
            relationNode.AppendChild(rename.CreateElement("ReNameFileID")).InnerText = GetInnerText(targetNode, "ReNameIDFile");
            // Same fallback as when the switches are read: the IsReNameIDFolder tag first, then
            // IsReNameFolder.
            relationNode.AppendChild(rename.CreateElement("IsReNameFolder")).InnerText = GetInnerText(targetNode, "IsReNameIDFolder") ?? GetInnerText(targetNode, "IsReNameFolder");
            relationNode.AppendChild(rename.CreateElement("ReNameIDFolder")).InnerText = GetInnerText(targetNode, "ReNameIDFolder");

            // MaxMakeFolder is added only when the target has a MaxMakeFoler tag; otherwise the
            // relation omits it.
            string maxMakeFolder = GetInnerText(targetNode, "MaxMakeFoler");
            if (maxMakeFolder != null)
            {
                relationNode.AppendChild(rename.CreateElement("MaxMakeFolder")).InnerText = maxMakeFolder;
            }

            XmlNode folderListNode = targetNode.SelectSingleNode("RenameIDFolderList");
            if (null != folderListNode)
            {
                // The folder list is copied through its InnerXml text, which re-parses it inside
                // the ReNameSetting document instead of importing nodes; HaveSameID compares this
                // same text later.
                string folderListXml = folderListNode.InnerXml;
                if (folderListXml != null)
                {
                    XmlElement renameIDFolderList = rename.CreateElement("RenameIDFolderList");
                    renameIDFolderList.InnerXml = folderListXml;
                    relationNode.AppendChild(renameIDFolderList);
                }
            }

            return relationNode;
        }

        /// <summary>
        /// ソートと仕分け設定から、ソートに設定されている仕分けのファイルパスを取得する
        /// </summary>
        /// <param name="sortSetting">SortSetting ドキュメント</param>
        /// <param name="sortInfoId">仕分け情報のID。</param>
        /// <returns>対象ソートのパス。</returns>
        private string GetFolderPath(XmlDocument sortSetting, string sortInfoId)
        {
            foreach (XmlNode node in sortSetting.SelectNodes("/SortSetting/SortList/SortInfo"))
            {
                if (sortInfoId == this.GetInnerText(node, "ID"))
                {
                    // The returned path depends on ProtocolType; an unknown value gives an empty
                    // string rather than an exception.
                    string protocol = this.GetInnerText(node, "ProtocolType");

                    switch (protocol)
                    {
                        case "0": // ローカル
                            return GetInnerText(node, "LocalPath");

                        case "1": // SMB
                            string hostName1 = GetInnerText(node, "SMBInfo/HostName");

                            // A leading double backslash is added when missing: host srv and path
                            // share\docs give \\srv\share\docs. If the path itself starts with a
                            // separator, Path.Combine returns the path alone.
                            if (!hostName1.StartsWith(@"\\"))
                                hostName1 = @"\\" + hostName1;

                            string path1 = GetInnerText(node, "SMBInfo/FilePath");
                            return Path.Combine(hostName1, path1);

                        case "2": // FTP
                            string hostName2 = GetInnerText(node, "FTPInfo/HostName");
                            string portNo2 = GetInnerText(node, "FTPInfo/PortNo");
                            string path2 = GetInnerText(node, "FTPInfo/FilePath");

                            // A leading slash is added when missing, so host h, port 21 and path
                            // in are joined as h:21/in after the ftp scheme.
                            if (!path2.StartsWith("/"))
                                path2 = "/" + path2;

                            return string.Format(@"ftp://{0}:{1}{2}", hostName2, portNo2, path2);

                        default:
                            return "";
                    }
                }
            }

            // A missing ID throws here, whereas GetNoticeID returns null for the same case.
            throw new ApplicationException(string.Format("SortListにIDが{0}に該当する要素がみつかりませんでした", sortInfoId));
        }

        /// <summary>
        /// ソートと仕分け設定から、ソートに設定されている通知先を取得する
        /// </summary>
        /// <param name="sortSetting">SortSetting ドキュメント</param>
        /// <param name="sortInfoId">仕分け情報のID。</param>
        /// <returns>対象ソートの通知先ID。見つからなければnull。</returns>
        private string GetNoticeID(XmlDocument sortSetting, string sortInfoId)
        {
            foreach (XmlNode node in sortSetting.SelectNodes("/SortSetting/SortList/SortInfo"))
            {
                if (sortInfoId == this.GetInnerText(node, "ID"))
                {
                    // The first SortInfo with this ID decides. If it has no NoticeID the result is
                    // also null, which callers replace with NOTICE_NON.
                    return this.GetInnerText(node, "NoticeID");
                }
            }

            return null;
        }

        /// <summary>
        /// SelectSingleNodeしてからInnerText取得。
        /// </summary>
        /// <param name="node">xmlノード</param>
        /// <param name="tag">タグ名</param>
        /// <returns>InnerText</returns>
        private string GetInnerText(XmlNode node, string tag)
        {
            // tag is an XPath relative to node, so nested forms such as SMBInfo/HostName work.
            // Only the first match is read, and null means no match rather than empty text.
            XmlNode findNode = node.SelectSingleNode(tag);

            if (null != findNode)
            {
                return findNode.InnerText;
            }

            return null;
        }

        /// <summary>
        /// SelectSingleNodeしてからInnerText設定。無かったらノード化して子要素につなげる。
        /// </summary>
        /// <param name="doc">XmlDocument</param>
        /// <param name="node">xmlノード</param>
        /// <param name="tag">タグ名</param>
        /// <param name="text">インナテキスト</param>
        private void SetInnerText(XmlDocument doc, XmlNode node, string tag, string text)
        {
            XmlNode findNode = node.SelectSingleNode(tag);

            // A missing element is created by doc and appended as the last child. doc has to be
            // the document that owns node, since an element from another document cannot be
            // appended.
            if (null == findNode)
            {
                findNode = doc.CreateElement(tag);
                node.AppendChild(findNode);
            }

            findNode.InnerText = text;
        }
    }
}
