/*
 * Keeps one PanelSetting object in memory, loads it from a PanelSetting.xml file and writes it
 * back with XmlSerializer, and offers lookups and edits on that object. The object holds the MFP
 * list, the defined use buttons and the MFP search setting. Callers load with Initialize or
 * XmlReLoad first; until then every method sees only what a new PanelSetting holds.
 * PanelSettingLoad passes each stored admin password through PasswordCryptAccess and normalizes
 * older button data, while PanelDataSave converts the passwords the other way only for the length
 * of the write. Buttons live twice, as full UseButton definitions in one list and as plain names
 * inside each MFP registration, so renames and deletes touch both, and edits reach the file only
 * when PanelDataSave runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels;
using System.IO;
using System.Xml.Serialization;
using System.Xml.XPath; 

namespace DRADEVIO.SortDataControls.DataAccess
{
    /// <summary>
    /// パネルコントロールデータアクセスクラス
    /// </summary>
    public class PanelControlDataAccess : System.ICloneable
    {
        //--------------------------
        // メンバ変数の定義
        //--------------------------

        /// <summary>
        /// パネル設定情報
        /// </summary>
        private PanelSetting m_PanelSetting = null;

        //--------------------------
        // コンストラクタ／デストラクタ
        //--------------------------

        /// <summary>
        /// パネルコントロールデータアクセスのデフォルトインスタンスを初期化
        /// </summary>
        public PanelControlDataAccess()
        {
            // Starts from a default PanelSetting so the field is not null before any load; the
            // Initialize overloads and XmlReLoad replace this object with the one read from XML.
            m_PanelSetting = new PanelSetting();
        }

        /// <summary>
        /// PanelControlDataAccess クラスのデストラクタ。
        /// </summary>
        ~PanelControlDataAccess()
        {
            // The finalizer only forwards to Dispose, which has no body here; because Dispose is
            // virtual, a subclass override would also run on the finalizer thread.
            this.Dispose();
        }
		
        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public virtual void Dispose()
        {
        }

        //--------------------------
        // プロパティ
        //--------------------------

        /// <summary>
        /// パネル設定情報
        /// </summary>
        public PanelSetting PanelSetting
        {
            // Hands out the held object itself, so changes made through it are the same ones the
            // save methods write.
            get { return m_PanelSetting; }
            // Replaces the whole setting object; every lookup and update afterwards works on the
            // new one, and nothing here checks it for null.
            set { m_PanelSetting = value; }
        }

        /// <summary>
        /// MFP情報一覧の取得
        /// </summary>
        public List<MFPInfo> GetMFPList()
        {
            // Returns the MFP list the loaded setting holds, with no copy made here; SelectMFPList
            // does the same.
            return m_PanelSetting.MFPList;
        }

        /// <summary>
        /// XML情報の取得
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool Initialize()
        {
            // Starts true and is set false only when loading throws, so a missing file, unreadable
            // XML or a failure in the post-load passes all give false.
            bool ret = true;

            // The path is the application base directory, the folder named by the
            // EnumFolderName.PANEL member name, and PanelSetting.xml.
            try
            {
                //XMLファイル読込
                PanelSettingLoad(AppDomain.CurrentDomain.BaseDirectory + "/" +EnumFolderName.PANEL.ToString() + "/PanelSetting.xml");

            }
            catch
            {
                // The lists are replaced with empty ones so later lookups loop over nothing. If
                // Deserialize itself threw, m_PanelSetting is still the earlier object and only
                // these three members are reset; if a later pass in PanelSettingLoad threw, it is
                // the newly read object.
                ret = false;
                m_PanelSetting.MFPList = new List<MFPInfo>();
                m_PanelSetting.SearchSetting = new SearchSetting();
                m_PanelSetting.UseButtonList = new List<UseButton>();
                
            }
            return ret;
        }

        /// <summary>
        /// XML情報の取得
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool Initialize(string filePath)
        {
            // Same as the parameterless overload but reads the given path, so a file in a folder
            // other than PANEL can be loaded.
            bool ret = true;

            try
            {
                //XMLファイル読込
                PanelSettingLoad(filePath);

            }
            catch
            {
                // Mirrors the reset in the parameterless overload, so a caller that ignores the
                // false result still gets empty lists.
                ret = false;
                m_PanelSetting.MFPList = new List<MFPInfo>();
                m_PanelSetting.SearchSetting = new SearchSetting();
                m_PanelSetting.UseButtonList = new List<UseButton>();

            }
            return ret;
        }

        /// <summary>
        /// XML情報の取得
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool XmlReLoad()
        {
            bool ret = true;
            // Unlike Initialize, a failure here only reports false and keeps whatever
            // PanelSettingLoad reached; the lists are not reset. After a good load,
            // ResettingCheckFolder fills empty CheckFolder values, a step the Initialize overloads
            // do not take.
            try
            {

                //XMLファイル読込
                PanelSettingLoad(AppDomain.CurrentDomain.BaseDirectory + "/" + EnumFolderName.PANEL.ToString() + "/PanelSetting.xml");
                //ADD 2012/07/06 FT専用対応 BEGIN
                //値をつめる 
                ResettingCheckFolder();
                //ADD 2012/07/06 FT専用対応 END                            
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        public object Clone()
        {
            // The copy gets its own settings, written out and read back as the XML file is, so
            // changes made through the copy do not show up here.
            PanelControlDataAccess clone = (PanelControlDataAccess)this.MemberwiseClone();
            // XmlSerializer carries only the public read/write members of PanelSetting, so
            // anything outside that mapping does not reach the copy. AdminPass goes across as it
            // is in memory, without the RegSetStrCrypto step that PanelDataSave adds.
            XmlSerializer serializer = new XmlSerializer(typeof(PanelSetting));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, m_PanelSetting);
                // Rewinds so Deserialize reads the bytes just written instead of starting at the
                // end of the stream.
                stream.Position = 0;
                clone.m_PanelSetting = (PanelSetting)serializer.Deserialize(stream);
            }
            // Every other field comes from MemberwiseClone; m_PanelSetting is the only field
            // declared in this class, so the copy shares no settings with this instance.
            return clone;
        }

        //ADD 2012/07/06 FT専用対応 BEGIN
        private void ResettingCheckFolder()
        {
            // Fills CheckFolder for each MFP whose FAX transfer setting has it empty, building a
            // UNC path from the SMB host name and path. Example: HostName "srv" and FilePath
            // "scan" give \\srv\scan, and the trailing backslash makes it \\srv\scan\; a FilePath
            // already ending in a backslash gets no second one. Entries with no
            // FAXTransferSetting, no SMBInfo, or a CheckFolder already set stay as they are. The
            // count is read once, which holds because the loop adds and removes nothing.
            int countMFP = m_PanelSetting.MFPList.Count;        
            string strFolder;                                   
            for ( int countForStep = 0 ; countForStep < countMFP ; countForStep++ )
            {
                //FXの場合・・・FAXTransferSettingがnullなのでチェックしない
                if (( m_PanelSetting.MFPList[countForStep].FAXTransferSetting != null )&&
                    ( m_PanelSetting.MFPList[countForStep].FAXTransferSetting.CheckFolder.Length == 0 )&&
                    ( m_PanelSetting.MFPList[countForStep].FAXTransferSetting.SMBInfo != null ) )
                {
                    //値が存在しない場合は設定する
                    strFolder = "\\\\"+  m_PanelSetting.MFPList[countForStep].FAXTransferSetting.SMBInfo.HostName
                                + "\\"+ m_PanelSetting.MFPList[countForStep].FAXTransferSetting.SMBInfo.FilePath;
                    // Tests the last character only; strFolder always starts with two backslashes,
                    // so the Substring start is never negative.
                    if ( strFolder.Substring( strFolder.Length-1) != "\\")
                    {
                        strFolder += @"\";
                    }
                    m_PanelSetting.MFPList[countForStep].FAXTransferSetting.CheckFolder = strFolder;
                }
            }
        }
        //ADD 2012/07/06 FT専用対応 END

        #region 設定一覧
        /// <summary>
        /// 使用ボタン情報の取得
        /// </summary>
        /// <returns>使用ボタン情報リスト</returns>
        public List<UseButton> SelectUseButton()
        {
            // Returns the button definition list as PanelSetting holds it, with no copy made here.
            return m_PanelSetting.UseButtonList;
        }

        /// <summary>
        /// 使用ボタン情報の取得
        /// </summary>
        /// <returns>使用ボタン情報</returns>
        public UseButton SelectUseButtonInfo(string scanBtnName)
        {
            // Starts with a new empty UseButton, so an unknown name gives a blank object rather
            // than null, unlike GetUseButton, which returns null. When names repeat the first
            // match wins, and the compare is case-sensitive.
            UseButton ret = new UseButton();
            foreach (UseButton useBtnInfo in m_PanelSetting.UseButtonList)
            {
                if (useBtnInfo.ScanBtnName == scanBtnName)
                {
                    ret = useBtnInfo;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 使用ボタン存在の確認
        /// </summary>
        /// <returns>false：ボタン名が存在、true：ボタン名が存在しない</returns>
        public bool CheckUseButton(string scanBtnName)
        {
            // The result runs against the name: true means no definition has this name, false
            // means one was found. "Scan" and "scan" count as different names.
            bool ret = true;
            foreach (UseButton useBtnInfo in m_PanelSetting.UseButtonList)
            {
                if (useBtnInfo.ScanBtnName == scanBtnName)
                {
                    ret = false;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// ＭＦＰ検索設定情報の取得
        /// </summary>
        /// <returns>ＭＦＰ検索設定情報</returns>
        public SearchSetting SelectSearchSetting()
        {
            // Returns the search setting object itself; UpdateSearchSetting writes into this same
            // object's members.
            return m_PanelSetting.SearchSetting;
        }

        /// <summary>
        /// ＭＦＰ設定一覧の取得
        /// </summary>
        /// <returns>ＭＦＰ設定一覧</returns>
        public List<MFPInfo> SelectMFPList()
        {
            // Same list as GetMFPList returns.
            return m_PanelSetting.MFPList;
        }

        /// <summary>
        /// ＭＦＰ設定の取得
        /// </summary>
        /// <returns>ＭＦＰ設定</returns>
        public MFPInfo SelectMFPInfo(string mfpName)
        {
            // Like SelectUseButtonInfo, an unknown name yields a new empty MFPInfo rather than
            // null; names compare exactly and the first match is returned.
            MFPInfo ret = new MFPInfo();
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.MFPName == mfpName)
                {
                    ret = mfpInfo;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// ＭＦＰ情報の存在確認
        /// </summary>
        /// <returns>false：ＭＦＰ情報が存在、true：ＭＦＰ情報が存在しない</returns>
        public bool CheckMFPInfo(string ipAddress)
        {
            // Looks up by IP address, not by name: true means no MFP has this address yet, false
            // means one already does. The compare is an exact string match.
            bool ret = true;
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.IPAddress == ipAddress)
                {
                    ret = false;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// ★追加　Sortスキャン機能が設定されているかチェック
        /// </summary>
        /// <returns>true：取込ボタンが登録されている</returns>
        public bool CheckSortScanFunction()
        {
            // Null lists are skipped at each level here, while most other methods in this class
            // loop over MFPList and RegistrationList directly.
            if (m_PanelSetting.MFPList == null)
            {
                return false;
            }

            //取込ボタンが登録されているかチェック
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.RegistrationList != null)
                {
                    foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                    {
                        if (registrationInfo.UseButtonList != null
                        && registrationInfo.UseButtonList.Count > 0)
                        {
                            // Returns at the first registration with at least one button name;
                            // MFPs with no registrations, or with only null or empty button lists,
                            // give false.
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// メール配信かUSB配信アイテムが設定されていて、ＭＦＰの種類がSc2800であるかをチェック
        /// </summary>
        /// <returns>NGMFPName：NG理由となったＭＦＰ名称、NGMFPiconName：NG理由となったアイコンファイル名</returns>
        public string[] CheckMFPColorType_UseButton()
        {
            // Both slots stay null unless a conflict is found, so slot 0 being null tells the
            // caller there is none. Slot 1 receives the button name, not an icon file name.
            string[] NGMFPinfo = new string[2];
            List<string> useBtnNameList = new List<string>();
            // 使用ボタンのファイル形式がメール配信、USB配信になっているものを抽出
            foreach (UseButton useBtnInfo in m_PanelSetting.UseButtonList)
            {
                // Collects the names of buttons whose FileType is EmailTransfer or USBTransfer;
                // the loop below looks only for these names.
                if (useBtnInfo.FileType == (int)SortDataModels.EnumMailFileType.EmailTransfer ||
                    useBtnInfo.FileType == (int)SortDataModels.EnumMailFileType.USBTransfer)
                {
                    useBtnNameList.Add(useBtnInfo.ScanBtnName);
                }
            }
            // 対象すべてのＭＦＰが使用ボタンを持っているかチェック
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                // Only MFPs with ColorType SC2 are checked. Example: an SC2 MFP "M1" whose
                // registration lists "MailBtn", a button with FileType EmailTransfer, returns
                // {"M1", "MailBtn"}; the first such pair in list order is returned.
                if (mfpInfo.ColorType == (int)SortDataModels.EnumColorType.SC2)
                {
                    foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                    {
                        foreach (string useBtnName in useBtnNameList)
                        {
                            if (registrationInfo.UseButtonList.Contains(useBtnName))
                            {
                                NGMFPinfo[0] = mfpInfo.MFPName;
                                NGMFPinfo[1] = useBtnName;
                                return NGMFPinfo;
                            }
                        }
                    }
                }
            }
            return NGMFPinfo;
        }

        /// <summary>
        /// MFP設定から学習機能有無を取得
        /// </summary>
        /// <returns>true:MFP学習機能あり false:MFP学習機能なし</returns>
        public bool CheckStudyFunction(string mfpName)
        {
            // Returns the study flag of the first MFP with this exact name; an unknown name gives
            // false, the same as an MFP with the flag off.
            bool ret = false;

            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.MFPName == mfpName)
                {
                    ret = mfpInfo.IsStudyFunction;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// ＭＦＰ設定の取得
        /// </summary>
        /// <returns>ＭＦＰ設定</returns>
        public MFPInfo SelectMFPInfoMac(string macAddress)
        {
            // MAC addresses compare case-insensitively here, because string.Compare is given
            // ignoreCase true, so letter case in the hex digits does not matter; an unknown
            // address gives a new empty MFPInfo.
            MFPInfo ret = new MFPInfo();
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (string.Compare(mfpInfo.MACAddress, macAddress, true) == 0)
                {
                    ret = mfpInfo;
                    break;
                }
            }
            return ret;
        }

        public RegistrationInfo SelectMFPRegistrationInfo(string macAddress, string apID)
        {
            // Unlike SelectMFPInfoMac, the MAC compare here is exact and case-sensitive. The break
            // ends only the inner loop, so the scan goes on through later MFPs, and a later MFP
            // with the same MAC and APID replaces the result; with no match a new empty
            // RegistrationInfo comes back.
            RegistrationInfo ret = new RegistrationInfo();
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.MACAddress == macAddress)
                {
                    foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                    {
                        if (registrationInfo.APID == apID)
                        {
                            ret = registrationInfo;
                            break;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// MFPが所持するボタン取得
        /// </summary>
        /// <returns>MFPが所持するボタン</returns>
        public List<string> SelectMFPButton(string mfpName, string apID)
        {
            // Returns the registration's UseButtonList as read, with no copy made here. Any
            // exception, such as a null RegistrationList, is swallowed and the value held so far
            // is returned. The break ends only the registration loop, so later MFPs with the same
            // name are still scanned.
            List<string> ret = new List<string>();
            try
            {
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    if (mfpInfo.MFPName == mfpName)
                    {
                        foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                        {
                            if (registrationInfo.APID == apID)
                            {
                                ret = registrationInfo.UseButtonList;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return ret;
        }
        #endregion

        #region 設定の詳細情報の取得
        /// <summary>
        /// MFP設定の取得
        /// </summary>
        /// <returns>MFP設定情報</returns>
        public MFPInfo GetMFPInfo(string apNo, string node)
        {
            // Matches on both the AP number and the registration's own MACAddress, and returns the
            // owning MFP. apNo goes through Convert.ToInt32 for each registration tested: a null
            // apNo becomes 0, and a non-numeric one throws FormatException to the caller as soon
            // as there is a registration to test. No match gives null.
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                {
                    if (registrationInfo.APNo == Convert.ToInt32(apNo) && registrationInfo.MACAddress == node)
                    {
                        return mfpInfo;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// ＭＦＰ登録情報詳細を取得
        /// </summary>
        /// <returns>ＭＦＰ登録情報</returns>
        public RegistrationInfo GetRegistrationInfo(string apNo, string node)
        {
            // Same search as GetMFPInfo but returns the matching registration instead of its MFP;
            // null when nothing matches.
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                {
                    if (registrationInfo.APNo == Convert.ToInt32(apNo) && registrationInfo.MACAddress == node)
                    {
                        return registrationInfo;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 使用ボタン情報詳細を取得
        /// </summary>
        /// <param name="btnName"></param>
        /// <returns>使用ボタン情報</returns>
        public UseButton GetUseButton(string btnName)
        {
            // Returns null for an unknown name, unlike SelectUseButtonInfo; when names repeat the
            // first match wins.
            foreach (UseButton useBtnInfo in m_PanelSetting.UseButtonList)
            {
                if (useBtnInfo.ScanBtnName == btnName)
                {
                    return useBtnInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 学習情報ステップ情報を取得
        /// </summary>
        /// <returns>学習情報ステップ情報</returns>
        public List<StudyData> GetStudyUseButtonList(string no, string node)
        {
            // Compares the AP number as text through APNo.ToString(), so no must be written
            // exactly as the int prints: "7" matches APNo 7 but "07" does not, whereas GetMFPInfo
            // converts "07" to 7 and matches. Returns the registration's UseButtonStudyDataList as
            // held, or null when no registration matches.
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                {
                    if ((registrationInfo.APNo.ToString() == no) && (registrationInfo.MACAddress == node))
                    {
                        return registrationInfo.UseButtonStudyDataList;
                    }
                }
            }
            return null;
        }
        #endregion

        #region 設定の更新情報
        /// <summary>
        /// 使用ボタンの設定情報を更新
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool UpdateUseButton(UseButton objUseButton, string oldBtnName, string apID)
        {
            // The counters serve as indexes because foreach gives none; each is reset when its
            // loop level moves on, so it counts again from the first element of the next list.
            bool ret = true;
            int countMFP = 0;
            int countReg = 0;
            int countUse = 0;
            
            try
            {
                //使用ボタン
                foreach (UseButton useBtnInfo in m_PanelSetting.UseButtonList)
                {
                    // There is no break, so every definition named oldBtnName gets the new values.
                    // Assigning through the index changes properties of the element object, not
                    // the list, so the enumeration carries on.
                    if (useBtnInfo.ScanBtnName == oldBtnName)
                    {
                        m_PanelSetting.UseButtonList[countUse].Color = objUseButton.Color;
                        m_PanelSetting.UseButtonList[countUse].FileType = objUseButton.FileType;
                        m_PanelSetting.UseButtonList[countUse].IsReNameFolder = objUseButton.IsReNameFolder;
                        m_PanelSetting.UseButtonList[countUse].MaxMakeFoler = objUseButton.MaxMakeFoler;
                        m_PanelSetting.UseButtonList[countUse].SortInfoID = objUseButton.SortInfoID;
                        m_PanelSetting.UseButtonList[countUse].NoticeInfoID = objUseButton.NoticeInfoID;                        
                        m_PanelSetting.UseButtonList[countUse].ReNameIDFile = objUseButton.ReNameIDFile;
                        m_PanelSetting.UseButtonList[countUse].ReNameIDFolder = objUseButton.ReNameIDFolder;
                        m_PanelSetting.UseButtonList[countUse].Resolution = objUseButton.Resolution;
                        // ScanBtnName is copied as well, so a rename happens here; the MFP
                        // registrations below are still matched on oldBtnName.
                        m_PanelSetting.UseButtonList[countUse].ScanBtnName = objUseButton.ScanBtnName;                        
                        m_PanelSetting.UseButtonList[countUse].RenameIDFolderList = objUseButton.RenameIDFolderList;
                        m_PanelSetting.UseButtonList[countUse].ReNameIDFolderList2 = objUseButton.ReNameIDFolderList2;
                    }
                    countUse++;
                }
                countUse = 0;

                //MFPの使用ボタン名を更新する。
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                    {
                        // Only registrations with the given APID are renamed, across every MFP;
                        // within one registration only the first occurrence of oldBtnName is
                        // replaced.
                        if (registrationInfo.APID == apID)
                        {
                            foreach (string useBtnName in registrationInfo.UseButtonList)
                            {
                                if (useBtnName == oldBtnName)
                                {
                                    //使用ボタンを更新
                                    m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList[countUse] = objUseButton.ScanBtnName;
                                    // Leaves the button-name loop right after writing into that
                                    // list, so the enumeration does not continue over a list it
                                    // has just changed.
                                    break;
                                }
                                countUse++;
                            }
                        }
                        // countReg advances for every registration, matching or not, so it stays
                        // the registration's index in mfpInfo.RegistrationList.
                        countReg++;
                        countUse = 0;
                    }
                    countMFP++;
                    countReg = 0;
                }
            }
            catch
            {
                // Any exception gives false, but changes made before it are kept.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// MFP検索設定の設定情報を更新
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool UpdateSearchSetting(bool isVersion1, string community, string userName, string contextName, List<PingInfo> objPingInfo)
        {
            bool ret = true;
            try
            {
                //MFP検索設定
                m_PanelSetting.SearchSetting.Community = community;
                m_PanelSetting.SearchSetting.ContextName = contextName;
                m_PanelSetting.SearchSetting.IsVersion1 = isVersion1;
                m_PanelSetting.SearchSetting.UserName = userName;

                throw new InvalidOperationException("ＭＦＰ検索の設定変更に伴う修正が必要");
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// 使用ボタンの優先順位を上にする
        /// </summary>
        public void UpdateMFPUseButtonNoUp(string mfpName, string useBtnName, string apID)
        {
            // Moves a button one place earlier by swapping it with the name before it. Example:
            // [A, B, C] with C: after A and B, oldBtnName is B and countUse is 2, so index 1
            // becomes C and index 2 becomes B, giving [A, C, B]. Only the first MFP named mfpName,
            // and within it the first registration with apID, are looked at.
            int countMFP = 0;
            int countReg = 0;
            int countUse = 0;
            string oldBtnName = "";

            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.MFPName == mfpName)
                {
                    foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                    {
                        if (registrationInfo.APID == apID)
                        {
                            foreach (string scanBtnName in registrationInfo.UseButtonList)
                            {
                                if (scanBtnName == useBtnName)
                                {
                                    m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList[countUse - 1] = scanBtnName;
                                    m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList[countUse] = oldBtnName;
                                    // Returns right after the swap so the enumerator never moves
                                    // on over the changed list.
                                    return;
                                }
                                oldBtnName = scanBtnName;
                                countUse++;
                            }
                            return;
                        }
                        countReg++;
                    }
                    // Returning here means an MFP without that APID, or an APID list without the
                    // button, ends the call with nothing changed and no other MFP scanned.
                    return;
                }
                countMFP++;
            }
        }

        /// <summary>
        /// 使用ボタンの優先順位を下にする
        /// </summary>
        public void UpdateMFPUseButtonNoDown(string mfpName, string useBtnName, string apID)
        {
            // Moves a button one place later: once the name is seen, the next element is swapped
            // with it. Example: [A, B, C] with A: at A the marker is set and countUse becomes 1;
            // at B index 0 becomes B and index 1 becomes A, giving [B, A, C]. A button already
            // last, or not present, leaves the list unchanged.
            bool isMarker = false;
            int countMFP = 0;
            int countReg = 0;
            int countUse = 0;
            string strBuff = "";

            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.MFPName == mfpName)
                {
                    foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                    {
                        if (registrationInfo.APID == apID)
                        {
                            foreach (string scanBtnName in registrationInfo.UseButtonList)
                            {
                                if (scanBtnName == useBtnName)
                                {
                                    // strBuff keeps the moving name so it can be written into the
                                    // later slot once that slot's old value has moved up.
                                    strBuff = scanBtnName;
                                    isMarker = true;
                                }
                                else if (isMarker)
                                {
                                    m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList[countUse - 1] = scanBtnName;
                                    m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList[countUse] = strBuff;
                                    return;
                                }
                                countUse++;
                            }
                            return;
                        }
                        countReg++;
                    }
                    return;
                }
                countMFP++;
            }
        }
        /// <summary>
        /// MFPの設定情報を更新
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool UpdateMFPInfo(string macAddress, string mfpName, string ipAddress, int type, string MFPDeviceID,
                                   string node, int registrationState, bool isStudyFunction, string adminPass, string baseMFPName)
        {
            // The MFP is found by baseMFPName, its current name, so a different mfpName renames
            // the entry. Only the first match changes; ColorType, RegistrationList and the members
            // not listed here keep their values. An unknown baseMFPName changes nothing and still
            // returns true.
            bool ret = true;
            int countMFP = 0;
            try
            {
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    if (mfpInfo.MFPName == baseMFPName)
                    {
                        m_PanelSetting.MFPList[countMFP].MACAddress = macAddress;
                        m_PanelSetting.MFPList[countMFP].MFPName = mfpName;
                        m_PanelSetting.MFPList[countMFP].IPAddress = ipAddress;
                        m_PanelSetting.MFPList[countMFP].MFPDeviceID = MFPDeviceID;
                        m_PanelSetting.MFPList[countMFP].Node = node;

                        m_PanelSetting.MFPList[countMFP].Type = type;
                        m_PanelSetting.MFPList[countMFP].RegistrationState = registrationState;
                        m_PanelSetting.MFPList[countMFP].IsStudyFunction = isStudyFunction;
                        m_PanelSetting.MFPList[countMFP].AdminPass = adminPass;
                        break;
                    }
                    countMFP++;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// ＭＦＰの状態を更新
        /// </summary>
        public void UpdateMFPState(string mfpName, int registrationState)
        {
            // Sets the state of the first MFP with this exact name; an unknown name does nothing
            // and reports nothing.
            int countMFP = 0;
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.MFPName == mfpName)
                {
                    m_PanelSetting.MFPList[countMFP].RegistrationState = registrationState;
                    break;
                }
                countMFP++;
            }
        }


        public bool UpdateMFPInfo(string macAddress, string mfpName, string ipAddress, int type, string MFPDeviceID,
                           string node, int registrationState, bool isStudyFunction, string adminPass, string baseMFPName, string registrationAddress, //条件分岐ファイリング対応 20120116
                            List<IconInfo> iconList)
        {
            // Same as the other UpdateMFPInfo overload, plus RegistrationAddress and IconList.
            bool ret = true;
            int countMFP = 0;
            try
            {
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    if (mfpInfo.MFPName == baseMFPName)
                    {
                        m_PanelSetting.MFPList[countMFP].MACAddress = macAddress;
                        m_PanelSetting.MFPList[countMFP].MFPName = mfpName;
                        m_PanelSetting.MFPList[countMFP].IPAddress = ipAddress;
                        m_PanelSetting.MFPList[countMFP].MFPDeviceID = MFPDeviceID;
                        m_PanelSetting.MFPList[countMFP].Node = node;

                        m_PanelSetting.MFPList[countMFP].Type = type;
                        m_PanelSetting.MFPList[countMFP].RegistrationState = registrationState;
                        m_PanelSetting.MFPList[countMFP].IsStudyFunction = isStudyFunction;
                        m_PanelSetting.MFPList[countMFP].AdminPass = adminPass;

                        //条件分岐ファイリング対応 20120116 ここから
                        m_PanelSetting.MFPList[countMFP].RegistrationAddress = registrationAddress;
                        // A null iconList keeps the MFP's current icons; RegistrationAddress has
                        // already been written by then, and the break still ends the search.
                        if (iconList == null) break;
                        m_PanelSetting.MFPList[countMFP].IconList = iconList;
                        //条件分岐ファイリング対応 20120116 ここまで

                 
                        break;
                    }
                    countMFP++;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 学習機能情報を更新
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool UpdateStudyFunction(bool isStudyFunction, string baseMFPName)
        {
            // Changes only IsStudyFunction of the first MFP named baseMFPName; true comes back
            // even when no MFP matched.
            bool ret = true;
            int countMFP = 0;
            try
            {
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    if (mfpInfo.MFPName == baseMFPName)
                    {
                        m_PanelSetting.MFPList[countMFP].IsStudyFunction = isStudyFunction;
                        break;
                    }
                    countMFP++;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// ＭＦＰの登録情報を更新
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool UpdateRegistrationInfo(string macAddress, string mfpName, string apID, int apNo)
        {
            // Within the first MFP named mfpName, every registration with apID gets the new AP
            // number and MAC, since the inner loop has no break. countReg needs no reset because
            // the outer break stops after that one MFP.
            bool ret = true;
            int countMFP = 0;
            int countReg = 0;
            try
            {
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    if (mfpInfo.MFPName == mfpName)
                    {
                        foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                        {
                            if (registrationInfo.APID == apID)
                            {
                                m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].APNo = apNo;
                                m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].MACAddress = macAddress;
                            }
                            countReg++;
                        }
                        break;
                    }
                    countMFP++;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        #endregion

        #region 設定の挿入情報
        /// <summary>
        /// ＭＦＰ登録情報を挿入
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool InsertMFPInfo(string macAddress, string mfpName, string ipAddress, int type, string MFPDeviceID,
                                       string node, int registrationState, string strPass, int colorType, string apID)
        {
            // Appends a new MFP at the end of the list with a single registration that carries
            // only apID; members not set here, such as IsStudyFunction and that registration's
            // button list, keep whatever the model constructors give. Nothing here checks for an
            // existing name, IP or MAC; CheckMFPInfo can test an IP beforehand.
            bool ret = true;
            try
            {
                MFPInfo objNewMFP;
                RegistrationInfo objNewReg = new RegistrationInfo();
                List<RegistrationInfo> objNewRegList = new List<RegistrationInfo>();

                objNewReg.APID = apID;
                objNewRegList.Add(objNewReg);

                objNewMFP = new MFPInfo();
                objNewMFP.MACAddress = macAddress;
                objNewMFP.MFPName = mfpName;
                objNewMFP.IPAddress = ipAddress;
                objNewMFP.Type = type;
                objNewMFP.MFPDeviceID = MFPDeviceID;
                objNewMFP.Node = node;
                objNewMFP.RegistrationState = registrationState;
                objNewMFP.RegistrationList = objNewRegList;
                objNewMFP.AdminPass = strPass;
                objNewMFP.ColorType = colorType;

                m_PanelSetting.MFPList.Add(objNewMFP);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// ＭＦＰボタンを挿入
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool InsertMFPUseButton(string mfpName, string useBtnName, string apID)
        {
            // Appends the name to the first registration with apID in each MFP named mfpName. The
            // name is not checked against the entries already there, so calling twice lists it
            // twice. countReg is reset after each MFP so it indexes that MFP's own
            // RegistrationList.
            bool ret = true;
            int countMFP = 0;
            int countReg = 0;
            try
            {
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    if (mfpInfo.MFPName == mfpName)
                    {
                        foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                        {
                            if (registrationInfo.APID == apID)
                            {
                                // The break ends that registration scan right after the button
                                // list has grown.
                                m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList.Add(useBtnName);
                                break;
                            }
                            countReg++;
                        }
                    }
                    countMFP++;
                    countReg = 0;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 使用ボタン情報を挿入
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool InsertUseButton(UseButton objUse)
        {
            // Stores a new UseButton filled from objUse member by member, not objUse itself, so
            // later property assignments on objUse do not reach the stored entry; members not
            // copied here keep the new object's defaults. Duplicate names are not checked;
            // CheckUseButton reports whether a name is taken.
            bool ret = true;
            try
            {
                UseButton objNewUse = new UseButton();
                objNewUse.Color = objUse.Color;
                objNewUse.FileType = objUse.FileType;
                objNewUse.IsReNameFolder = objUse.IsReNameFolder;
                objNewUse.SortInfoID = objUse.SortInfoID;
                objNewUse.NoticeInfoID = objUse.NoticeInfoID;
                objNewUse.MaxMakeFoler = objUse.MaxMakeFoler;
                objNewUse.ReNameIDFile = objUse.ReNameIDFile;
                objNewUse.ReNameIDFolder = objUse.ReNameIDFolder;
                objNewUse.Resolution = objUse.Resolution;
                objNewUse.ScanBtnName = objUse.ScanBtnName;
                objNewUse.RenameIDFolderList = objUse.RenameIDFolderList;
                objNewUse.ReNameIDFolderList2 = objUse.ReNameIDFolderList2;
                m_PanelSetting.UseButtonList.Add(objNewUse);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        #endregion

        #region 設定の削除情報
        /// <summary>
        /// ＭＦＰ情報を削除
        /// </summary>
        public void DeleteMFPInfo(string mfpName)
        {
            // Removes only the first MFP with this exact name. The break right after RemoveAt is
            // required, because continuing a foreach over a List<T> that has changed throws
            // InvalidOperationException.
            int countMFP = 0;
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                if (mfpInfo.MFPName == mfpName)
                {
                    m_PanelSetting.MFPList.RemoveAt(countMFP);
                    break;
                }
                countMFP++;
            }
        }

        /// <summary>
        /// 使用ボタンを削除
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool DeleteUseButton(string scanBtnName, string apID)
        {
            // Removes the first definition with this name from UseButtonList, then strips the name
            // from the registrations with apID in every MFP. Registrations under other APIDs keep
            // the name even though its definition is gone; DeleteCheckUseButton tells whether any
            // registration with apID still lists it.
            bool ret = true;
            int countMFP = 0;
            int countReg = 0;
            int countUse = 0;

            try
            {
                //使用ボタン
                foreach (UseButton useBtnInfo in m_PanelSetting.UseButtonList)
                {
                    if (useBtnInfo.ScanBtnName == scanBtnName)
                    {
                        // RemoveAt changes the list being enumerated, so the break has to follow
                        // at once.
                        m_PanelSetting.UseButtonList.RemoveAt(countUse);
                        break;
                    }
                    countUse++;
                }
                countUse = 0;

                //使用ボタンをMFPから取り除く。
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                    {
                        if (registrationInfo.APID == apID)
                        {
                            foreach (string useBtnName in registrationInfo.UseButtonList)
                            {
                                if (useBtnName == scanBtnName)
                                {
                                    //使用ボタンを削除
                                    m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList.RemoveAt(countUse);
                                    // Only the first occurrence per registration is removed, and
                                    // the break stops enumerating the list that was just
                                    // shortened.
                                    break;
                                }
                                countUse++;
                            }
                        }
                        countReg++;
                        countUse = 0;
                    }
                    countMFP++;
                    countReg = 0;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// ＭＦＰのボタンを削除する。
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool DeleteMFPUseButton(string mfpName, string useBtnName, string apID)
        {
            // Narrower than DeleteUseButton: only the first MFP named mfpName and its first
            // registration with apID lose the first occurrence of the name, and the definition
            // stays in UseButtonList.
            bool ret = true;
            int countMFP = 0;
            int countReg = 0;
            int countUse = 0;
            try
            {
                foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
                {
                    if (mfpInfo.MFPName == mfpName)
                    {
                        foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                        {
                            if (registrationInfo.APID == apID)
                            {
                                foreach (string scanBtnName in registrationInfo.UseButtonList)
                                {
                                    if (scanBtnName == useBtnName)
                                    {
                                        //使用ボタンを削除
                                        m_PanelSetting.MFPList[countMFP].RegistrationList[countReg].UseButtonList.RemoveAt(countUse);
                                        break;
                                    }
                                    countUse++;
                                }
                                break;
                            }
                            countReg++;
                        }
                        break;
                    }
                    countMFP++;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 使用ボタン情報を削除可能かチェック
        /// </summary>
        /// <returns>true:削除可能、false:削除不可</returns>
        public bool DeleteCheckUseButton(string scanBtnName, string apID)
        {
            // Returns false as soon as any registration with apID, in any MFP, still lists the
            // name, and true otherwise, including when there are no MFPs. Registrations under
            // other APIDs are not looked at.
            bool ret = true;
            foreach (MFPInfo mfpInfo in m_PanelSetting.MFPList)
            {
                foreach (RegistrationInfo registrationInfo in mfpInfo.RegistrationList)
                {
                    if (registrationInfo.APID == apID)
                    {
                        foreach (string scanBtnNameMFP in registrationInfo.UseButtonList)
                        {
                            if (scanBtnNameMFP == scanBtnName)
                            {
                                return ret = false;
                            }
                        }
                    }
                }
            }
            return ret;
        }
        #endregion

        #region 各種保存処理
        /// <summary>
        /// パネルデータを保存
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool PanelDataSave(string filePath)
        {
            // FileMode.Create makes a new file or truncates an existing one before anything is
            // written; the using block closes the handle whether serialization succeeds or not.
            bool ret = true;
            try
            {
                //XMLシリアル化
                XmlSerializer serializer = new XmlSerializer(typeof(PanelSetting));

                using (FileStream fstream = new FileStream(filePath, FileMode.Create))
                {
                    //
                    //管理者パスの保存時処理 2011/07/26
                    //

                    //管理者パスの元の値を一時退避して暗号化する
                    List<string> adminPassList = new List<string>();
                    // Each AdminPass is kept in position order and replaced by the RegSetStrCrypto
                    // result so the XML holds that form; PanelSettingLoad runs RegGetStrCrypto on
                    // the same member when reading. While the write runs, AdminPass on the
                    // in-memory objects holds the converted value.
                    foreach (MFPInfo mfp in m_PanelSetting.MFPList)
                    {
                        //元データを一時退避
                        string strAdminPass = mfp.AdminPass;
                        adminPassList.Add(strAdminPass);

                        //暗号化実施
                        mfp.AdminPass = PasswordCryptAccess.RegSetStrCrypto(strAdminPass);
                    }

                    try
                    {
                        serializer.Serialize(fstream, m_PanelSetting);
                    }
                    finally
                    {
                        // The plain passwords are put back by list position, so the MFP list must not
                        // be added to, removed from or reordered between the encrypt loop and this
                        // loop. This loop runs even if Serialize throws.
                        for (int count = 0; count < m_PanelSetting.MFPList.Count; count++)
                        {
                            //元の値に戻す
                            m_PanelSetting.MFPList[count].AdminPass = adminPassList[count];
                        }
                    }
                }
            }
            catch
            {
                // Any failure, from opening the file to serialization, is reported only as false.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// パネルデータを保存（通常の保存場所）
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool PanelDataSave()
        {
            // Writes PanelSetting.xml in the folder named by EnumFolderName.PANEL under the base
            // directory.
            return PanelDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.PANEL.ToString() + "/PanelSetting.xml");
        }

        /// <summary>
        /// パネルデータを保存（インストール時作成テンポラリフォルダ）
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        public bool PanelDataSaveForTemporaryFolder()
        {
            // Same save, but into the folder named by EnumFolderName.UPDATEPANEL;
            // Initialize(string) can read such a file back.
            return PanelDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.UPDATEPANEL.ToString() + "/PanelSetting.xml");
        }
        #endregion

        #region 個体識別番号の取得
        /// <summary>
        /// Finds the first MFP whose MFPDeviceID equals the argument and returns that MFP's
        /// DeviceID, a different member; null when none matches.
        /// </summary>
        public string GetDeviceID(string MFPDeviceID)
        {
            foreach (MFPInfo MFPinfo in m_PanelSetting.MFPList)
            {
                if (MFPinfo.MFPDeviceID == MFPDeviceID)
                {
                    return MFPinfo.DeviceID;
                }

            }
            return null;
        }
        #endregion

        /// <summary>
        /// Replaces m_PanelSetting with the object read from the file, then fixes it up in three
        /// passes: passwords, rename-folder data and BOX memos. The field is assigned before the
        /// passes, so if one of them throws, the instance already holds the new, partly processed
        /// object. Exceptions are left to the callers, which turn them into false.
        /// </summary>
        private void PanelSettingLoad(string filePath)
        {
            //パネル情報が存在しない場合エラー
            if (!File.Exists(filePath))
            {
                // A missing file is raised as ApplicationException so the Initialize overloads and
                // XmlReLoad take their failure path.
                throw new ApplicationException(
                    string.Format("{0}がありません。", filePath));
            }

            //バックアップ取る時にGuardがかかるので暫定方針として対応
            //ファイルの属性をNormalに
            File.SetAttributes(filePath, FileAttributes.Normal);

            //XMLシリアル化
            XmlSerializer serializer = new XmlSerializer(typeof(PanelSetting));

            //パネル情報を設定
            using (FileStream fstream =
                new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Read access is enough here; the attributes were set to Normal just above, which
                // clears flags such as ReadOnly and Hidden.
                m_PanelSetting = (PanelSetting)serializer.Deserialize(fstream);
            }
            
            //--------------
            // 暗号化の掛け直し
            //--------------
            int maxMFP = m_PanelSetting.MFPList.Count;
            // Each AdminPass read from the XML goes through RegGetStrCrypto, pairing with the
            // RegSetStrCrypto call PanelDataSave makes on the same member.
            for (int count = 0; count < maxMFP; count++)
            {
                m_PanelSetting.MFPList[count].AdminPass = PasswordCryptAccess.RegGetStrCrypto(m_PanelSetting.MFPList[count].AdminPass);
            }

            //--------------
            // Upgrade以前のデータを新仕様に更新する 2011/11/22　対策17238
            //--------------
            for (int count = 0; count < m_PanelSetting.UseButtonList.Count; count++)
            {
                // Moves older single-value data into the list form: a non-empty ReNameIDFolder is
                // added to ReNameIDFolderList2 only when that list is empty, and is cleared either
                // way. Example: "F1" with an empty list gives list ["F1"] and ReNameIDFolder
                // empty; with list ["F2"] the list stays ["F2"] and "F1" is dropped. A second load
                // finds nothing left to move.
                if (!string.IsNullOrEmpty(m_PanelSetting.UseButtonList[count].ReNameIDFolder))
                {
                    if (m_PanelSetting.UseButtonList[count].ReNameIDFolderList2.Count == 0)
                    {
                        m_PanelSetting.UseButtonList[count].ReNameIDFolderList2.Add(m_PanelSetting.UseButtonList[count].ReNameIDFolder);
                    }
                    m_PanelSetting.UseButtonList[count].ReNameIDFolder = string.Empty;
                }
            }

            //クリア 2012/02/23
            for (int countMFP = 0; countMFP < m_PanelSetting.MFPList.Count; countMFP++)
            {
                for (int countBox = 0; countBox < m_PanelSetting.MFPList[countMFP].BOXList.Count; countBox++)
                {
                    // Strips every CR and LF from each BOX memo. Example: "line1\r\nline2" becomes
                    // "line1line2"; a memo with neither character is unchanged.
                    m_PanelSetting.MFPList[countMFP].BOXList[countBox].Memo = m_PanelSetting.MFPList[countMFP].BOXList[countBox].Memo.Replace("\r", "").Replace("\n", "");
                }
            }

        }//PanelSettingLoad()
    }//class PanelControlDataAccess ()
}//namespace
