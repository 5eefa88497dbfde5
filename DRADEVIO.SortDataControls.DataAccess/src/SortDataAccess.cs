/*
 * Holds the tool's seven groups of sorting settings in memory and moves them to and from XML files
 * under the application's base directory, in either a Setting folder or a TemporaryFolder folder.
 * Initialize or InitializeForTemporaryFolder must run first. Each reads one file per group through
 * a private *Load method that replaces the matching field, and when a file cannot be read it
 * writes the current in-memory object back to the Setting folder. After that, the Get/Select/Check
 * methods answer queries by scanning the loaded lists, Insert/Update/Delete edit those same lists
 * in place, and the *Save methods serialize one field back to disk. Passwords in sort and
 * other-file entries pass through PasswordCryptAccess on save and load, and the in-memory objects
 * keep the plain values.
 */
using DRADEVIO.SortDataModels.ReName;
using DRADEVIO.SortDataModels.Sort;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortDataControls.DataAccess
{
    /// <summary>
    /// クラス名    ：ソートデータアクセスクラス
    /// クラス概要  ：ソートクラスの設定データを取得・更新するクラス
    /// </summary>
    public class SortDataAccess
    {
        //Rename用な設定データ
        private ReNameSetting             m_ReNameSetting;
        //ScanSort用な設定データ
        private ScanSortSetting           m_ScanSortSetting;
        //Sort用な設定データ
        private SortSetting               m_SortSetting;
        //OtherFileSort用な設定データ
        private OtherSortSetting          m_OtherSortSetting;
        //Box用な設定データ
        private BoxSortSetting            m_BoxSortSetting;
        //FAXTSI用な設定データ
        private FAXTSISortSetting         m_FAXTSISortSetting;
        //FAX転送用な設定データ
        private FAXTransferSortSetting    m_FAXTransferSortSetting;

        //設定フォルダ部分定義
        private const int CATEGORY_MAX_LAYER = 9;
        /// <summary>
        /// CATEGORY_MIN_LAYER and CATEGORY_MAX_LAYER bound the MaxSortLayerFolder value read from
        /// ScanSortSetting.xml. Both initialize methods accept 1 through 9 and reset anything else
        /// to 9, so a stored 0 or 12 becomes 9 while a stored 5 stays 5.
        /// </summary>
        private const int CATEGORY_MIN_LAYER = 1;

        /// <summary>
        /// メソッド名  ：SortDataAccess.コンストラクタ メソッド
        /// Summary     ：SortDataAccessクラスのインスタンスを初期化する
        /// </summary>
        public SortDataAccess()
        {
            // Every field starts as a fresh settings object, so the properties and query methods
            // have a non-null object even before any file is loaded. The *Load methods later
            // replace these instances outright rather than filling them in.
            m_ReNameSetting = new ReNameSetting();

            m_ScanSortSetting = new ScanSortSetting();
            
            m_SortSetting = new SortSetting();
            
            m_OtherSortSetting = new OtherSortSetting();

            m_BoxSortSetting = new BoxSortSetting();

            m_FAXTSISortSetting = new FAXTSISortSetting();

            m_FAXTransferSortSetting = new FAXTransferSortSetting();
        }

        /// <summary>
        /// メソッド名  ：SortDataAccess.デストラクタメソッド
        /// Summary     ：SortDataAccessクラスのインスタンスを廃棄する
        /// </summary>
        ~SortDataAccess()
        {
            // The finalizer calls the virtual Dispose, so an override in a derived class also runs
            // when the garbage collector finalizes the instance.
            Dispose();
        }

        /// <summary>
        /// メソッド名  ：Dispose
        /// Summary     ：freeing By User
        /// </summary>
        public virtual void Dispose()
        {
        }

        //ReName情報
        /// <summary>
        /// プロパティ  ：ReNameSetting
        /// Summary     ：ReNameSetting情報を取得・設定する
        /// </summary>
        public ReNameSetting ReNameSetting
        {
            // The property and GetReNameSetting return the same field, and the setter swaps the
            // whole object, so a later RenameDataSave writes whatever object was assigned here.
            get { return m_ReNameSetting; }
            set { m_ReNameSetting = value; }
        }
        //今読込みツール設定情報
        /// <summary>
        /// プロパティ  ：ScanSortSetting
        /// Summary     ：ScanSortSetting情報を取得・設定する
        /// </summary>
        public ScanSortSetting ScanSortSetting
        {
            // ScanSortSetting shares its field with GetScanSortSetting and UpdateScanSortSetting.
            // Assigning through this setter skips the 1..9 check that the initialize methods apply
            // to MaxSortLayerFolder.
            get { return m_ScanSortSetting; }
            set { m_ScanSortSetting = value; }
        }
        //今読込みスキャン仕分け情報
        /// <summary>
        /// プロパティ  ：SortSetting
        /// Summary     ：SortSetting情報を取得・設定する
        /// </summary>
        public SortSetting SortSetting
        {
            // GetProtocolType, GetLocalInfo, GetSMBInfo and GetFTPInfo read SortList through this
            // property rather than through the field, so they see the same object either way.
            get { return m_SortSetting; }
            set { m_SortSetting = value; }
        }
        //今読込みその他仕分け情報
        /// <summary>
        /// プロパティ  ：OtherSortSetting
        /// Summary     ：その他仕分け情報を取得・設定する
        /// </summary>
        public OtherSortSetting OtherSortSetting
        {
            // SelectCheckFolder, SelectOtherFileinfo, the other-file checks and OtherFileDataSave
            // all read the object held here. Replacing it through the setter changes what they
            // return and what gets saved.
            get { return m_OtherSortSetting; }
            set { m_OtherSortSetting = value; }
        }
        //今読込みボックス仕分け情報
        /// <summary>
        /// プロパティ  ：BoxSortSetting
        /// Summary     ：ボックス仕分け情報を取得・設定する
        /// </summary>
        public BoxSortSetting BoxSortSetting
        {
            // Within this class, apart from loading, the Box object is read only by
            // CheckBoxScanFunction and BoxSortSettingDataSave. The setter replaces it whole.
            get { return m_BoxSortSetting; }
            set { m_BoxSortSetting = value; }
        }
        //今読込みFAXTSI仕分け情報
        /// <summary>
        /// プロパティ  ：FAXTSISortSetting
        /// Summary     ：FAXTSISortSetting情報を取得・設定する
        /// </summary>
        public FAXTSISortSetting FAXTSISortSetting
        {
            // Within this class, the FAXTSI object is read by CheckBoxTransferTSIFunction and
            // FAXTSISortSettingDataSave, and it is replaced by FAXTSISortSettingLoad.
            get { return m_FAXTSISortSetting; }
            set { m_FAXTSISortSetting = value; }
        }
        //今読込みFAX転送仕分け情報
        /// <summary>
        /// プロパティ  ：FAXTransferSortSetting
        /// Summary     ：FAXTransferSortSetting情報を取得・設定する
        /// </summary>
        public FAXTransferSortSetting FAXTransferSortSetting
        {
            // Within this class, the FAX transfer object is read by CheckFAXTransferFunction and
            // FAXTransferSortSettingDataSave. Its list can also be swapped on its own through
            // UpdateFAXTransferSortList.
            get { return m_FAXTransferSortSetting; }
            set { m_FAXTransferSortSetting = value; }
        }

        /// <summary>
        /// メソッド名  ：Initialize
        /// Summary     ：ツールを起動する際に、ツールの設定データをXMLファイルから読込む
        /// Example     ：ReNameSetting.xml, ScanSortSetting.xml, SortSetting.xml, OtherSortSetting.xml
        /// </summary>
        /// <returns>読込みが成功したかどうか: true 成功 / false 失敗</returns>
        public bool Initialize()
        {
            // resultFlag only ever moves from true to false in this method, so Initialize returns
            // false if any of the seven loads threw. Even then, every group still ends up with an
            // object in memory and a save attempt for its file.
            bool resultFlag = true;
            //Rename用の設定情報データをXMLファイルから読込む
            //Rename setting情報を設定する
            try
            {
                // The path is BaseDirectory, then the enum member's name, then a fixed file name.
                // BaseDirectory normally ends with a separator, so a base of C:\App\ gives
                // C:\App\Setting/ReNameSetting.xml, and Windows file APIs accept the mixed
                // separators.
                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ReNameSetting.xml";
                // ReNameSettingLoad throws ApplicationException when the file is missing and lets
                // XML or deserialization errors propagate, so any of these lands in the catch
                // below.
                ReNameSettingLoad(filePath);
            }
            catch
            {
                // Only the three lists set below are rebuilt. Other members of m_ReNameSetting
                // keep whatever the object held when the load failed. That is the constructor's
                // instance if the failure came before the deserialized object was assigned, and
                // the freshly read object if the failure came after.
                resultFlag = false;

                //デフォールトデータ
                m_ReNameSetting.ReNameSettingList = new List<ReNameList>();

                // The default scan elements get No values 0 to 6 in list order, so each element's
                // No equals its index. SelectScanRenameElement(int) indexes by position while
                // SelectScanRenameElementName searches by No, and the two give matching answers
                // only while this equality holds.
                m_ReNameSetting.ScanRenameElementList = new List<RenameElement>();
                RenameElement tmpScan;

                tmpScan = new RenameElement();
                tmpScan.No = 0;
                tmpScan.Name = "任意の文字列1";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 1;
                tmpScan.Name = "任意の文字列2";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 2;
                tmpScan.Name = "任意の文字列3";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 3;
                tmpScan.Name = "スキャン実行日付";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 4;
                tmpScan.Name = "スキャン実行時間(HHMMSS)";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 5;
                tmpScan.Name = "使用用途ボタン名";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 6;
                tmpScan.Name = "複合機ユニークナンバー";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                // The other-file defaults follow the same rule with six entries, No 0 to 5 at
                // indexes 0 to 5. This keeps SelectOtherRenameElement(int) and
                // SelectOtherRenameElementName consistent with each other.
                m_ReNameSetting.OtherRenameElementList = new List<RenameElement>();
                RenameElement tmpOther;

                tmpOther = new RenameElement();
                tmpOther.No = 0;
                tmpOther.Name = "任意の文字列1";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 1;
                tmpOther.Name = "任意の文字列2";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 2;
                tmpOther.Name = "任意の文字列3";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 3;
                tmpOther.Name = "ファイル更新日付";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 4;
                tmpOther.Name = "ファイル更新時間(HHMMSS)";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 5;
                tmpOther.Name = "ファイル名称";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ReNameSetting.xml";
                // Writing the defaults creates the file so that the next start can load it.
                // RenameDataSave catches its own exceptions and returns false, and that result is
                // not checked here, so a failed write is reported only through the resultFlag
                // already set above.
                RenameDataSave(filePathdata);
            }

            //ScanSort設定情報を設定する
            try
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ScanSortSetting.xml";
                // The range check below runs only after a successful load. If loading throws,
                // control jumps straight to the catch and MaxSortLayerFolder is not examined.
                ScanSortSettingLoad(filePath);

                // 読み込んだファイルに異常があった場合は 振り分け階層数を初期化
                if (( m_ScanSortSetting.MaxSortLayerFolder < CATEGORY_MIN_LAYER )||( m_ScanSortSetting.MaxSortLayerFolder > CATEGORY_MAX_LAYER ))
                {
                    // SettingFolder用の振り分け階層初期化
                    m_ScanSortSetting.MaxSortLayerFolder = CATEGORY_MAX_LAYER;
                }
            }
            catch
            {
                // ScanSortSettingLoad assigns the field only after Deserialize returns, so on
                // failure m_ScanSortSetting still holds the object from before the call.
                // SortSettingDataSave is the method that serializes m_ScanSortSetting, and it
                // writes that object to ScanSortSetting.xml.
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ScanSortSetting.xml";
                SortSettingDataSave(filePathdata);
            }

            //Sort設定情報を設定する
            try
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/SortSetting.xml";
                // SortSettingLoad leaves plain passwords in memory by passing each stored FTP and
                // SMB password through PasswordCryptAccess.RegGetStrCrypto. The SortDataSave
                // fallback in the catch applies RegSetStrCrypto as it writes.
                SortSettingLoad(filePath);
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/SortSetting.xml";
                SortDataSave(filePathdata);
            }

            //OtherSort設定情報を設定する
            try
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/OtherSortSetting.xml";
                // OtherSortSettingLoad also decodes each entry's SMB password and folds a single
                // ReNameIDFolder value into ReNameIDFolderList. The object in memory after this
                // call can therefore differ from the file text.
                OtherSortSettingLoad(filePath);
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/OtherSortSetting.xml";
                OtherFileDataSave(filePathdata);
            }

            //BoxSort設定情報を設定する
            try
            {
                // The Box file name is spelled BOXSortSetting.xml both in this load and in
                // BoxSortSettingDataSave. Changing the casing in only one place would matter on a
                // case-sensitive file system.
                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/BOXSortSetting.xml";
                BoxSortSettingLoad(filePath);
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/BOXSortSetting.xml";
                BoxSortSettingDataSave(filePathdata);
            }
            //FAXTSISort設定情報を設定する
            try
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTSISortSetting.xml";
                // FAXTSISortSettingLoad moves a single ReNameIDFolder value into each entry's
                // ReNameIDFolderList, the same way the Box and other-file loaders do.
                FAXTSISortSettingLoad(filePath);
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTSISortSetting.xml";
                FAXTSISortSettingDataSave(filePathdata);
            }
            //FAX転送Sort設定情報を設定する
            try
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTransferSortSetting.xml";
                // The FAX transfer group is the last one. Its fallback writes through
                // FAXTransferSortSettingDataSave like the others, and a failure here still leaves
                // the six earlier groups as they were loaded.
                FAXTransferSortSettingLoad(filePath);
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTransferSortSetting.xml";
                FAXTransferSortSettingDataSave(filePathdata);
            }

            // A false return means at least one file was missing or unreadable, yet all seven
            // fields still hold objects and the query methods can be called.
            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：InitializeForTemporaryFolder
        /// Summary     ：TemporaryFolderChangeを起動する際にTemporaryFolderChangeの設定データをXMLファイルから読込む
        /// </summary>
        /// <returns>読込みが成功したかどうか: true 成功 / false 失敗</returns>
        public bool InitializeForTemporaryFolder()
        {
            bool resultFlag = true;

            //Rename用の設定情報データをXMLファイルから読込む
            //Rename setting情報を設定する
            try
            {
                // Each section sets resultFlag to false first and to true just before trying the
                // TemporaryFolder copy, so the flag means "temporary copy loaded". If the file is
                // absent, or its load throws and clears the flag, the Setting copy is loaded by
                // the block below.
                resultFlag = false;

                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/ReNameSetting.xml";
                // File.Exists is checked here as well as inside ReNameSettingLoad, so a missing
                // temporary copy goes straight to the Setting copy without raising and catching an
                // exception.
                if (File.Exists(filePath))
                {
                    try
                    {
                        resultFlag = true;

                        filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/ReNameSetting.xml";
                        ReNameSettingLoad(filePath);
                    }
                    catch
                    {
                        // A temporary copy that fails to load is not treated as an error. The flag
                        // is cleared so the block below loads the Setting copy, and this method
                        // does not touch the temporary file.
                        resultFlag = false;
                        //Ignore 正確なファイルがない場合でもエラーとしない　TemporaryFolderを初期化する
                        //デフォールトファイルを利用する
                    }
                }

                if (false == resultFlag)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ReNameSetting.xml";
                    // If the Setting copy is also missing or unreadable, this call throws into the
                    // outer catch, which rebuilds the defaults. A temporary copy that loaded
                    // successfully never reaches that catch.
                    ReNameSettingLoad(filePath);
                }
            }
            catch
            {
                // These defaults match the ones in Initialize, and as there they are saved to the
                // Setting folder, not to TemporaryFolder. A later call of this method therefore
                // still looks for a temporary copy first.
                resultFlag = false;

                //デフォールトデータ
                m_ReNameSetting.ReNameSettingList = new List<ReNameList>();

                m_ReNameSetting.ScanRenameElementList = new List<RenameElement>();
                RenameElement tmpScan;

                tmpScan = new RenameElement();
                tmpScan.No = 0;
                tmpScan.Name = "任意の文字列1";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 1;
                tmpScan.Name = "任意の文字列2";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 2;
                tmpScan.Name = "任意の文字列3";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 3;
                tmpScan.Name = "スキャン実行日付";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 4;
                tmpScan.Name = "スキャン実行時間(HHMMSS)";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 5;
                tmpScan.Name = "使用用途ボタン名";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                tmpScan = new RenameElement();
                tmpScan.No = 6;
                tmpScan.Name = "複合機ユニークナンバー";
                m_ReNameSetting.ScanRenameElementList.Add(tmpScan);

                m_ReNameSetting.OtherRenameElementList = new List<RenameElement>();
                RenameElement tmpOther;

                tmpOther = new RenameElement();
                tmpOther.No = 0;
                tmpOther.Name = "任意の文字列1";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 1;
                tmpOther.Name = "任意の文字列2";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 2;
                tmpOther.Name = "任意の文字列3";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 3;
                tmpOther.Name = "ファイル更新日付";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 4;
                tmpOther.Name = "ファイル更新時間(HHMMSS)";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                tmpOther = new RenameElement();
                tmpOther.No = 5;
                tmpOther.Name = "ファイル名称";
                m_ReNameSetting.OtherRenameElementList.Add(tmpOther);

                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ReNameSetting.xml";
                RenameDataSave(filePathdata);
            }

            //ScanSort設定情報を設定する
            try
            {
                // The ScanSort group follows the same temporary-then-Setting order, and the 1..9
                // check that follows applies to whichever copy was loaded.
                resultFlag = false;

                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/ScanSortSetting.xml";
                if (File.Exists(filePath))
                {
                    try
                    {
                        resultFlag = true;

                        filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/ScanSortSetting.xml";
                        ScanSortSettingLoad(filePath);
                    }
                    catch
                    {
                        resultFlag = false;
                        //Ignore 正確なファイルがない場合でもエラーとしない　TemporaryFolderを初期化する
                        //デフォールトファイルを利用する
                    }
                }

                if (false == resultFlag)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ScanSortSetting.xml";
                    ScanSortSettingLoad(filePath);
                }

                 // 読み込んだファイルに異常があった場合は 振り分け階層数を初期化
                 if (( m_ScanSortSetting.MaxSortLayerFolder < CATEGORY_MIN_LAYER )||( m_ScanSortSetting.MaxSortLayerFolder > CATEGORY_MAX_LAYER ))
                 {
                     // 振り分け階層初期化
                     m_ScanSortSetting.MaxSortLayerFolder = CATEGORY_MAX_LAYER;
                 }
            }
            catch
            {
                // The fallback writes through SortSettingDataSave to the Setting folder. The
                // object written is whatever m_ScanSortSetting held when the load threw, because
                // the loader assigns the field only after Deserialize succeeds.
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ScanSortSetting.xml";
                SortSettingDataSave(filePathdata);
            }

            //Sort設定情報を設定する
            try
            {
                // A SortSetting.xml in TemporaryFolder gets the same password decoding as the
                // Setting copy, because both paths go through SortSettingLoad.
                resultFlag = false;

                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/SortSetting.xml";
                if (File.Exists(filePath))
                {
                    try
                    {
                        resultFlag = true;

                        filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/SortSetting.xml";
                        SortSettingLoad(filePath);
                    }
                    catch
                    {
                        resultFlag = false;
                        //Ignore 正確なファイルがない場合でもエラーとしない　TemporaryFolderを初期化する
                        //デフォールトファイルを利用する
                    }
                }

                if (false == resultFlag)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/SortSetting.xml";
                    SortSettingLoad(filePath);
                }
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/SortSetting.xml";
                SortDataSave(filePathdata);
            }

            //OtherSort設定情報を設定する
            try
            {
                // Both copies of OtherSortSetting.xml go through OtherSortSettingLoad, so SMB
                // password decoding and the ReNameIDFolder folding happen whichever copy is used.
                resultFlag = false;

                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/OtherSortSetting.xml";
                if (File.Exists(filePath))
                {
                    try
                    {
                        resultFlag = true;

                        filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/OtherSortSetting.xml";
                        OtherSortSettingLoad(filePath);
                    }
                    catch
                    {
                        resultFlag = false;
                        //Ignore 正確なファイルがない場合でもエラーとしない　TemporaryFolderを初期化する
                        //デフォールトファイルを利用する
                    }
                }

                if (false == resultFlag)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/OtherSortSetting.xml";
                    OtherSortSettingLoad(filePath);
                }
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/OtherSortSetting.xml";
                OtherFileDataSave(filePathdata);
            }

            //BoxSort設定情報を設定する
            try
            {
                // The Box group uses the upper-case BOXSortSetting.xml name for the temporary
                // copy, the Setting copy and the fallback save alike.
                resultFlag = false;

                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/BOXSortSetting.xml";
                if (File.Exists(filePath))
                {
                    try
                    {
                        resultFlag = true;

                        filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/BOXSortSetting.xml";
                        BoxSortSettingLoad(filePath);
                    }
                    catch
                    {
                        resultFlag = false;
                        //Ignore 正確なファイルがない場合でもエラーとしない　TemporaryFolderを初期化する
                        //デフォールトファイルを利用する
                    }
                }

                if (false == resultFlag)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/BOXSortSetting.xml";
                    BoxSortSettingLoad(filePath);
                }
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/BOXSortSetting.xml";
                BoxSortSettingDataSave(filePathdata);
            }
            //FAXTSISort設定情報を設定する
            try
            {
                // The FAXTSI group checks the temporary copy first, then the Setting copy, and
                // writes the in-memory object to the Setting folder only when both fail.
                resultFlag = false;

                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/FAXTSISortSetting.xml";
                if (File.Exists(filePath))
                {
                    try
                    {
                        resultFlag = true;

                        filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/FAXTSISortSetting.xml";
                        FAXTSISortSettingLoad(filePath);
                    }
                    catch
                    {
                        resultFlag = false;
                        //Ignore 正確なファイルがない場合でもエラーとしない　TemporaryFolderを初期化する
                        //デフォールトファイルを利用する
                    }
                }

                if (false == resultFlag)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTSISortSetting.xml";
                    FAXTSISortSettingLoad(filePath);
                }
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTSISortSetting.xml";
                FAXTSISortSettingDataSave(filePathdata);
            }
            //FAX転送Sort設定情報を設定する
            try
            {
                // The FAX transfer group follows the same order. Its fallback save also targets
                // only the Setting folder.
                resultFlag = false;

                string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/FAXTransferSortSetting.xml";
                if (File.Exists(filePath))
                {
                    try
                    {
                        resultFlag = true;

                        filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/FAXTransferSortSetting.xml";
                        FAXTransferSortSettingLoad(filePath);
                    }
                    catch
                    {
                        resultFlag = false;
                        //Ignore 正確なファイルがない場合でもエラーとしない　TemporaryFolderを初期化する
                        //デフォールトファイルを利用する
                    }
                }

                if (false == resultFlag)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTransferSortSetting.xml";
                    FAXTransferSortSettingLoad(filePath);
                }
            }
            catch
            {
                resultFlag = false;
                //XMLとして保存
                string filePathdata = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTransferSortSetting.xml";
                FAXTransferSortSettingDataSave(filePathdata);
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：GetReNameSetting
        /// Summary     ：ReNameSetting　情報を取得する
        /// </summary>
        /// <returns>ReNameSetting 情報</returns>
        public ReNameSetting GetReNameSetting()
        {
            return m_ReNameSetting;
        }

        /// <summary>
        /// メソッド名  ：GetScanSortSetting
        /// Summary     ：ScanSortSetting　情報を取得する
        /// </summary>
        /// <returns>ScanSortSetting 情報</returns>
        public ScanSortSetting GetScanSortSetting()
        {
            return m_ScanSortSetting;
        }

        /// <summary>
        /// メソッド名  ：GetIsStudyFunction
        /// Summary     ：IsStudyFunction をメモリ上から取得する
        /// </summary>
        /// <returns>IsStudyFunction : GetScanSortSetting データから取得</returns>
        public bool GetIsStudyFunction()
        {
            // Reads the flag straight from the loaded ScanSortSetting object, so the result
            // reflects the last load, UpdateScanSortSetting, or property assignment.
            return m_ScanSortSetting.IsStudyFunction;
        }

        /// <summary>
        /// メソッド名  ：GetRenameData
        /// Summary     ：Rename情報リスト取得する
        /// </summary>
        /// <returns>Rename情報リスト</returns>
        public ReNameList GetRenameData(string renameTypeName, EnumCheckFolderType type)
        {
            // Convert.ToInt32 on the enum gives its underlying numeric value, which is compared
            // with the stored ReNameType. Both that number and the ID must match, and the first
            // match wins. A miss returns null, unlike SelectRenameInfo, which returns a new empty
            // ReNameList.
            int typeNo = Convert.ToInt32(type);

            foreach (ReNameList reNameData in m_ReNameSetting.ReNameSettingList)
            {
                if (reNameData.ReNameType == typeNo && renameTypeName == reNameData.ID)
                {
                    return reNameData;
                }
            }
            return null;
        }

        /// <summary>
        /// メソッド名  ：GetScanSortInfoId
        /// Summary     ：ScanSortDataID　情報を取得する
        /// </summary>
        /// <returns>ScanSortDataselect_first 情報</returns>
        public string GetScanSortInfoId()
        {
            throw new System.InvalidOperationException("仕分け先の持ち方変更に伴う修正が必要");
        }

        /// <summary>
        /// メソッド名  ：GetScanSortInfoId
        /// Summary     ：デバイスIDに対応する仕分けインフォIDを取得する
        /// </summary>
        /// <param name="DeviceId">デバイスID</param>
        /// <returns>仕分けインフォID（該当なしの場合は空文字）</returns>
        public string GetScanSortInfoId(string DeviceId)
        {
            // DeviceId must not be null because Equals is called on it, and the comparison is
            // ordinal and case-sensitive. The first entry with that DeviceID wins, and a miss
            // returns an empty string rather than null.
            foreach (ScanSortInfo scanSortInfo in m_ScanSortSetting.ScanSortList)
            {
                if (DeviceId.Equals(scanSortInfo.DeviceID))
                {
                    return scanSortInfo.SortInfoID;
                }
            }
            return "";
        }

        /// <summary>
        /// メソッド名  ：GetJobTicketButtonType
        /// Summary     ：ダイアログボタンタイプを取得する
        /// </summary>
        /// <returns>ボタンタイプ : string</returns>
        public string GetJobTicketButtonType()
        {
            int type;
            // The stored list type maps to a button type in reverse order: 0 gives "3", 1 gives
            // "2" and 2 gives "1". Any other value, including a negative one, falls back to "2".
            // The number is returned as text.
            switch (m_ScanSortSetting.JobTicketListType)
            {
                case 0:
                    type = 3;
                    break;
                case 1:
                    type = 2;
                    break;
                case 2:
                    type = 1;
                    break;
                default:
                    type = 2;
                    break;
            }

            return type.ToString();
        }

        /// <summary>
        /// メソッド名  ：GetCategoryButtonType
        /// Summary     ：ダイアログボタンタイプを取得する
        /// </summary>
        /// <returns>ボタンタイプ : string</returns>
        public string GetCategoryButtonType()
        {
            int type;
            // Same mapping as GetJobTicketButtonType, but read from CategoryListType. For example,
            // a stored 2 returns "1" and a stored 7 returns "2".
            switch (m_ScanSortSetting.CategoryListType)
            {
                case 0:
                    type = 3;
                    break;
                case 1:
                    type = 2;
                    break;
                case 2:
                    type = 1;
                    break;
                default:
                    type = 2;
                    break;
            }

            return type.ToString();
        }

        /// <summary>
        /// メソッド名  ：GetRootPath
        /// Summary     ：プロトコル設定情報を取得する
        /// </summary>
        /// <param name="sortInfoId">仕分けインフォID</param>
        /// <returns>プロトコル設定情報</returns>
        public string GetRootPath(string sortInfoId)
        {
            string uncPath = "";
            string hostName = "";
            string filePath = "";

            // GetProtocolType returns -1 for an unknown sortInfoId. No case handles -1 or any
            // value other than 0, 1 and 2, so in those cases the method returns the empty string
            // it started with.
            switch ( GetProtocolType(sortInfoId) )
            {
                case 0:
                    // Protocol 0 returns the entry's LocalPath exactly as stored, with no prefix
                    // or separator added.
                    uncPath = GetLocalInfo(sortInfoId);
                    break;
                case 1:
                    hostName = GetSMBInfo(sortInfoId).HostName;
                    filePath = GetSMBInfo(sortInfoId).FilePath;
                    // With HostName "srv01" and FilePath "share\scan" this builds
                    // \\srv01\share\scan. Each GetSMBInfo call repeats the list search, so the
                    // entry is looked up twice.
                    uncPath = "\\\\" + hostName + "\\" + filePath;
                    break;
                case 2:
                    hostName = GetFTPInfo(sortInfoId).HostName;
                    filePath = GetFTPInfo(sortInfoId).FilePath;
                    var portNo = GetFTPInfo(sortInfoId).PortNo;
                    // With HostName "host1", PortNo 21 and FilePath "in/docs" this builds
                    // host1:21/in/docs. No scheme prefix is added, and the port is always written.
                    uncPath = hostName + ":" + portNo + "/" + filePath;
                    break;
            }

            return uncPath;
        }

        /// <summary>
        /// メソッド名  ：GetProtocolType
        /// Summary     ：プロトコルタイプを取得する
        /// </summary>
        /// <param name="sortInfoId">仕分けインフォID</param>
        /// <returns>プロトコルタイプ</returns>
        public int GetProtocolType(string sortInfoId)
        {
            int sortInfoNo = 0;

            // sortInfoNo advances in step with the foreach, so SortList[sortInfoNo] is the same
            // element as sort. The first ID match wins, and -1 signals that no entry has this ID.
            foreach (SortInfo sort in SortSetting.SortList)
            {
                if (sort.ID == sortInfoId)
                {
                    return SortSetting.SortList[sortInfoNo].ProtocolType;
                }
                sortInfoNo++;
            }
            return -1;
        }

        /// <summary>
        /// メソッド名  ：GetLocalInfo
        /// Summary     ：パス設定情報を取得する
        /// </summary>
        /// <param name="sortInfoId">仕分けインフォID</param>
        /// <returns>パス情報</returns>
        public string GetLocalInfo(string sortInfoId)
        {
            int sortInfoNo = 0;
            
            foreach (SortInfo sort in SortSetting.SortList)
            {
                if (sort.ID == sortInfoId)
                {
                    // Same lookup as GetProtocolType. Returns null only when no entry has the ID;
                    // a matching entry's LocalPath is returned as stored.
                    return SortSetting.SortList[sortInfoNo].LocalPath;
                }
                sortInfoNo++;
            }
            return null;
        }

        /// <summary>
        /// メソッド名  ：GetSMBInfo
        /// Summary     ：SMB設定情報を取得する
        /// </summary>
        /// <param name="sortInfoId">仕分けインフォID</param>
        /// <returns>SMB設定情報</returns>
        public SMBInfo GetSMBInfo(string sortInfoId)
        {
            int sortInfoNo = 0;
            
            foreach (SortInfo sort in SortSetting.SortList)
            {
                if (sort.ID == sortInfoId)
                {
                    // GetRootPath dereferences this result only after GetProtocolType has found
                    // the ID, so the null return is reached there only through a missing ID, which
                    // that switch already excludes.
                    return SortSetting.SortList[sortInfoNo].SMBInfo;
                }
                sortInfoNo++;
            }
            return null;
        }

        /// <summary>
        /// メソッド名  ：GetFTPInfo
        /// Summary     ：FTP設定情報を取得する
        /// </summary>
        /// <param name="sortInfoId">仕分けインフォID</param>
        /// <returns>FTP設定情報</returns>
        public FTPInfo GetFTPInfo(string sortInfoId)
        {
            int sortInfoNo = 0;
            
            foreach (SortInfo sort in SortSetting.SortList)
            {
                if (sort.ID == sortInfoId)
                {
                    // Same indexed lookup for FTP details. The first matching entry's FTPInfo is
                    // returned, and a miss gives null.
                    return SortSetting.SortList[sortInfoNo].FTPInfo;
                }
                sortInfoNo++;
            }
            return null;
        }

        /// <summary>
        /// メソッド名  ：SelectFileReNameList
        /// Summary     ：FileReNameListの情報を取得する
        /// </summary>
        /// <param name="id">リネームID</param>
        /// <returns>FileReNameList情報</returns>
        public List<CombinationElement> SelectFileReNameList(string id)
        {
            // When the ID is found, the entry's own FileReNameList is returned, so edits made by
            // the caller change the stored setting. On a miss, a new empty list is returned, and
            // it is not connected to any entry.
            List<CombinationElement> reNameInfo = new List<CombinationElement>();

            foreach (ReNameList reNameData in m_ReNameSetting.ReNameSettingList)
            {
                if (reNameData.ID == id)
                {
                    reNameInfo = reNameData.FileReNameList;
                    break;
                }
            }
            return reNameInfo;
        }

        /// <summary>
        /// メソッド名  ：SelectScanRenameElement
        /// Summary     ：Scan中リネーム種別情報リストを取得する
        /// </summary>
        /// <returns>Scan中リネーム種別情報リスト</returns>
        public List<RenameElement> SelectScanRenameElement()
        {
            return m_ReNameSetting.ScanRenameElementList;
        }

        /// <summary>
        /// メソッド名  ：SelectScanRenameElementFolder
        /// Summary     ：リネーム種別情報リストを取得する
        /// </summary>
        /// <returns>Scan中リネーム種別情報リスト</returns>
        public List<RenameElement> SelectScanRenameElementFolder()
        {
            // Keeps only the elements with IsFolderEnable set, in their original order. The
            // returned list is new, so adding to it or removing from it leaves
            // ScanRenameElementList unchanged.
            List<RenameElement> scanRenameElementInfo = new List<RenameElement>();

            foreach (RenameElement renameElement in m_ReNameSetting.ScanRenameElementList)
            {
                if (renameElement.IsFolderEnable)
                {
                    scanRenameElementInfo.Add(renameElement);
                }
            }
            return scanRenameElementInfo;
        }

        /// <summary>
        /// メソッド名  ：SelectScanRenameElement
        /// Summary     ：ScanRenameElementを取得する
        /// </summary>
        /// <param name="no">ナンバー</param>
        /// <returns>ScanRenameElement</returns>
        public RenameElement SelectScanRenameElement(int no)
        {
            // no is a position in the list, not the element's No field. A value outside 0..Count-1
            // throws ArgumentOutOfRangeException. Position and No coincide for the default list
            // that the initialize methods build.
            return m_ReNameSetting.ScanRenameElementList[no];
        }

        /// <summary>
        /// メソッド名  ：SelectOtherRenameElement
        /// Summary     ：OtherRenameElementを取得する
        /// </summary>
        /// <param name="no">ナンバー</param>
        /// <returns>OtherRenameElement</returns>
        public RenameElement SelectOtherRenameElement(int no)
        {
            // Same as the scan version: no indexes OtherRenameElementList by position, and an
            // out-of-range value throws rather than returning null.
            return m_ReNameSetting.OtherRenameElementList[no];
        }

        //依存関係あり
        /// <summary>
        /// メソッド名  ：SelectSortedFileRenameElement
        /// Summary     ：SortedFileRenameElementを取得する
        /// </summary>
        /// <param name="comList">CombinationElement情報リスト</param>
        /// <returns>SortedFileRenameElementリスト</returns>
        public List<RenameElement> SelectSortedFileRenameElement(List<CombinationElement> comList)
        {
            List<RenameElement> scanRenameElement = new List<RenameElement>();
            // The outer loop runs i from 1 to comList.Count inclusive and collects every entry
            // whose SortNo equals i, so the result is ordered by SortNo. For example, entries
            // {No=3, SortNo=2} and {No=0, SortNo=1} yield [element at index 0, element at index
            // 3]. Entries whose SortNo lies outside 1..Count are dropped, and repeated SortNo
            // values each add an element.
            for (int i = 1; comList.Count + 1 > i; i++)
            {
                foreach (CombinationElement combinationInfo in comList)
                {
                    // combinationInfo.No is passed to SelectScanRenameElement(int), which treats
                    // it as a list position. The result therefore depends on the scan list keeping
                    // No equal to index.
                    if (i == combinationInfo.SortNo)
                    {
                        //ScanRenameElemetを使用する
                        RenameElement renameInfo = SelectScanRenameElement(combinationInfo.No);
                        scanRenameElement.Add(renameInfo);
                    }
                }
            }
            return scanRenameElement;
        }

        /// <summary>
        /// メソッド名  ：SelectScanRenameElementName
        /// Summary     ：ScanRenameElement名称を取得する
        /// </summary>
        /// <param name="No">ナンバー</param>
        /// <returns>ScanRenameElement名称</returns>
        public string SelectScanRenameElementName(int No)
        {
            int renameElementNo;
            string renameElementName = "";
            // This is a linear search on the No field. The first match's Name is returned, or an
            // empty string when no element has that No.
            for (renameElementNo = 0; renameElementNo < m_ReNameSetting.ScanRenameElementList.Count; renameElementNo++)
            {
                if (m_ReNameSetting.ScanRenameElementList[renameElementNo].No == No)
                {
                    renameElementName = m_ReNameSetting.ScanRenameElementList[renameElementNo].Name;
                    break;
                }
            }

            return renameElementName;
        }

        /// <summary>
        /// メソッド名  ：SelectScanRenameElementNo
        /// Summary     ：ScanRenameElement番号を取得する
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>ScanRenameElement番号</returns>
        public int SelectScanRenameElementNo(string name)
        {
            int renameElementNo;
            int renameElementIndex = 0;

            // The name comparison is ordinal and case-sensitive. An unknown name returns 0, the
            // same value the element numbered 0 returns, so the result alone does not show whether
            // the name was found.
            for (renameElementNo = 0; renameElementNo < m_ReNameSetting.ScanRenameElementList.Count; renameElementNo++)
            {
                if (m_ReNameSetting.ScanRenameElementList[renameElementNo].Name == name)
                {
                    renameElementIndex = m_ReNameSetting.ScanRenameElementList[renameElementNo].No;
                    break;
                }
            }

            return renameElementIndex;
        }
        
        /// <summary>
        /// メソッド名  ：SelectOtherRenameElement
        /// Summary     ：Other中リネーム種別情報リストを取得する
        /// </summary>
        /// <returns>Other中リネーム種別情報リスト</returns>
        public List<RenameElement> SelectOtherRenameElement()
        {
            return m_ReNameSetting.OtherRenameElementList;
        }

        /// <summary>
        /// メソッド名  ：SelectOtherRenameElementName
        /// Summary     ：OtherRenameElement名称を取得する
        /// </summary>
        /// <param name="No">ナンバー</param>
        /// <returns>OtherRenameElement名称</returns>
        public string SelectOtherRenameElementName(int No)
        {
            int renameElementNo;
            string renameElementName = "";
            // Same search over OtherRenameElementList. The first element with that No supplies the
            // name, and a miss gives an empty string.
            for (renameElementNo = 0; renameElementNo < m_ReNameSetting.OtherRenameElementList.Count; renameElementNo++)
            {
                if (m_ReNameSetting.OtherRenameElementList[renameElementNo].No == No)
                {
                    renameElementName = m_ReNameSetting.OtherRenameElementList[renameElementNo].Name;
                    break;
                }
            }

            return renameElementName;
        }

        /// <summary>
        /// メソッド名  ：SelectOtherRenameElementNo
        /// Summary     ：OtherRenameElement番号を取得する
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>OtherRenameElement番号</returns>
        public int SelectOtherRenameElementNo(string name)
        {
            int renameElementNo;
            int renameElementIndex = 0;
            
            // As in the scan version, an unmatched name returns 0, which is indistinguishable from
            // the element numbered 0.
            for (renameElementNo = 0; renameElementNo < m_ReNameSetting.OtherRenameElementList.Count; renameElementNo++)
            {
                if (m_ReNameSetting.OtherRenameElementList[renameElementNo].Name == name)
                {
                    renameElementIndex = m_ReNameSetting.OtherRenameElementList[renameElementNo].No;
                    break;
                }
            }

            return renameElementIndex;
        }
        
        /// <summary>
        /// メソッド名  ：SelectRenameInfo
        /// Summary     ：指定したID情報をReNameList取得する
        /// </summary>
        /// <param name="renameID">renameID</param>
        /// <returns>ReNameList情報</returns>
        public ReNameList SelectRenameInfo(string renameID)
        {
            // Returns the first entry with this ID, or a new ReNameList when none matches. That
            // new instance is not added to ReNameSettingList.
            ReNameList returnReNameList = new ReNameList();

            foreach (ReNameList reNameData in m_ReNameSetting.ReNameSettingList)
            {
                if (reNameData.ID == renameID)
                {
                    returnReNameList = reNameData;
                    break;
                }
            }
            return returnReNameList;
        }

        /// <summary>
        /// メソッド名  ：SelectRenameName
        /// Summary     ：指定したリネーム名を取得する
        /// </summary>
        /// <param name="renameID">renameの指定ID情報</param>
        /// <returns>リネーム名</returns>
        public string SelectRenameName(string renameID)
        {
            string returnReNameName = "";

            // The loop has no break, so when several entries share an ID, the last one's ReName is
            // returned. A miss returns an empty string.
            foreach (ReNameList reNameData in m_ReNameSetting.ReNameSettingList)
            {
                if (reNameData.ID == renameID)
                {
                    returnReNameName = reNameData.ReName;
                }
            }
            return returnReNameName;
        }

        /// <summary>
        /// メソッド名  ：SelectRenameList
        /// Summary     ：RenameList情報を取得する
        /// </summary>
        /// <returns>ReNameList情報リスト</returns>
        public List<ReNameList> SelectRenameList()
        {
            return m_ReNameSetting.ReNameSettingList;
        }
        
        /// <summary>
        /// メソッド名  ：SelectSpecReNameInfo
        /// Summary     ：Rename情報を取得する
        /// </summary>
        /// <param name="strName">リネーム名</param>
        /// <returns>ReName情報リスト</returns>
        public ReNameList SelectSpecReNameInfo(string strName)
        {
            // Matches on the ReName value rather than the ID. The first match wins, and null is
            // returned when nothing matches.
            foreach (ReNameList reName in m_ReNameSetting.ReNameSettingList)
            {
                if (reName.ReName == strName)
                {
                    return reName;
                }
            }
            return null;
        }
        
        /// <summary>
        /// メソッド名  ：SelectMaxSortLayerFolder
        /// Summary     ：設定できる振り分け先フォルダの最大階層数を取得する
        /// </summary>
        /// <returns>設定できる最大のフォルダ階層数</returns>
        public int SelectMaxSortLayerFolder()
        {
            // The initialize methods have already forced this value into 1..9, unless the object
            // was later replaced through UpdateScanSortSetting or the property setter.
            return m_ScanSortSetting.MaxSortLayerFolder;
        }


        /// <summary>
        /// メソッド名  ：CheckIsDisplayHideFolder
        /// Summary     ：未使用フォルダ非表示機能の実行有無を取得する
        /// </summary>
        /// <returns>実行有無</returns>
        public bool CheckIsDisplayHideFolder()
        {
            return m_ScanSortSetting.IsDisplayHideFolder;
        }


        /// <summary>
        /// メソッド名  ：UpdateScanSortSetting
        /// Summary     ：ScanSortSetting　情報を更新する
        /// </summary>
        /// <param name="obj">ScanSortSetting 情報</param>
        public void UpdateScanSortSetting(ScanSortSetting obj)
        {
            // Replaces the whole object without the 1..9 check on MaxSortLayerFolder. Nothing
            // reaches disk until SortSettingDataSave runs.
            m_ScanSortSetting = obj;
        }

        /// <summary>
        /// メソッド名  ：CheckRenameFunction
        /// Summary     ：Rename機能設定情報
        /// </summary>
        /// <returns>Rename機能設定情報</returns>
        public bool CheckRenameFunction()
        {
            throw new System.InvalidOperationException("リネーム機能有効/無効の持ち方変更に伴う修正が必要");
        }

        /// <summary>
        /// メソッド名  ：CheckRenameName
        /// Summary     ：Rename名存在チェックする
        /// </summary>
        /// <param name="name">Rename名</param>
        /// <returns>存在：false 存在しない：true</returns>
        public bool CheckRenameName(string name)
        {
            // The result is inverted relative to the name: true means no entry uses the name, and
            // false means it is already taken. The comparison is ordinal and case-sensitive
            // against ReName, not ID.
            bool resultflag = true;
            
            foreach (ReNameList reNameData in m_ReNameSetting.ReNameSettingList)
            {
                if (reNameData.ReName == name)
                {
                    resultflag = false;
                    break;
                }
            }
            
            return resultflag;
        }

        /// <summary>
        /// メソッド名  ：SelectScanCheckFolder
        /// Summary     ：Scanチェック中フォルダ名
        /// </summary>
        /// <returns>Scanチェック中フォルダ名</returns>
        public string SelectScanCheckFolder()
        {
            return m_ScanSortSetting.ScanCheckFolder;
        }

        /// <summary>
        /// メソッド名  ：SelectCheckFolder
        /// Summary     ：Sortチェック中フォルダ名
        /// </summary>
        /// <returns>Sortチェック中フォルダ名</returns>
        public List<string> SelectCheckFolder()
        {
            List<string> checkFolderList = new List<string>();
            // Returns every entry's CheckFolder in list order, duplicates included. A null
            // OtherFileList throws here, whereas CheckFolderFunction tests for null first.
            foreach (OtherFileinfo otherInfo in m_OtherSortSetting.OtherFileList)
            {
                checkFolderList.Add(otherInfo.CheckFolder);
            }

            return checkFolderList;
        }

        /// <summary>
        /// メソッド名  ：SelectCheckRTFolder
        /// Summary     ：リアルタイムで処理するSortチェック中フォルダ名
        /// </summary>
        /// <returns>Sortチェック中フォルダ名</returns>
        public List<string> SelectCheckRTFolder()
        {
            List<string> checkFolderList = new List<string>();
            foreach (OtherFileinfo otherInfo in m_OtherSortSetting.OtherFileList)
            {
                // Only entries with IsRealTime set contribute their folder, and the list order is
                // kept.
                if (otherInfo.IsRealTime)
                {
                    checkFolderList.Add(otherInfo.CheckFolder);
                }
            }

            return checkFolderList;
        }

        /// <summary>
        /// メソッド名  ：SelectOtherFileinfo
        /// Summary     ：OtherFileinfo情報を取得する
        /// </summary>
        /// <returns>OtherFileinfo情報</returns>
        public OtherFileinfo SelectOtherFileinfo(string path)
        {
            // When no entry's CheckFolder equals path exactly, a new OtherFileinfo is returned
            // instead of null, so a null check cannot detect a miss.
            OtherFileinfo otherInfoSearch = new OtherFileinfo();

            foreach (OtherFileinfo otherInfo in m_OtherSortSetting.OtherFileList)
            {
                if (otherInfo.CheckFolder == path)
                {
                    otherInfoSearch = otherInfo;
                    break;
                }
            }

            return otherInfoSearch;
        }

        /// <summary>
        /// メソッド名  ：SelectOtherFileListinfo
        /// Summary     ：OtherFileinfoリスト情報を取得する
        /// </summary>
        /// <returns>OtherFileinfoリスト情報</returns>
        public List<OtherFileinfo> SelectOtherFileListinfo()
        {
            return m_OtherSortSetting.OtherFileList;
        }

        /// <summary>
        /// メソッド名  ：GetIsOtherSortFunction
        /// Summary     ：その他ファイルの仕分け機能の実施有無を取得する
        /// </summary>
        /// <returns>IsOtherSortFunction : OtherSortSetting データから取得</returns>
        public bool GetIsOtherSortFunction()
        {
            return m_OtherSortSetting.IsOtherSortFunction;
        }
        
        /// <summary>
        /// メソッド名  ：CheckCheckFolderName
        /// Summary     ：CheckFolder名存在チェックする
        /// </summary>
        /// <param name="name">CheckFolder名</param>
        /// <returns>存在：false 存在しない：true</returns>
        public bool CheckCheckFolderName(string name)
        {
            // As with CheckRenameName, true means no entry uses the folder name yet. The match is
            // exact and case-sensitive.
            bool resultflag = true;

            foreach (OtherFileinfo otherInfo in m_OtherSortSetting.OtherFileList)
            {
                if (otherInfo.CheckFolder == name)
                {
                    resultflag = false;
                    break;
                }
            }
            return resultflag;
        }

        /// <summary>
        /// メソッド名  ：RenameDataSave
        /// Summary     ：ReNameSettingファイルを保存する
        /// </summary>
        /// <param name="filePath">保存先先</param>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool RenameDataSave(string filePath)
        {
            //保存フラグ
            bool resultFlag = true;

            try
            {
                // FileMode.Create replaces any existing file at filePath. Every exception, such as
                // a missing folder or denied access, is caught and turned into a false return.
                XmlSerializer serializer = new XmlSerializer(typeof(ReNameSetting));
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fs, m_ReNameSetting);
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：RenameDataSave
        /// Summary     ：ReNameSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool RenameDataSave()
        {
            // Writes to the Setting folder that Initialize reads. RenameDataSaveForTemporaryFolder
            // writes the same object to TemporaryFolder, which InitializeForTemporaryFolder
            // prefers.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ReNameSetting.xml";
            return RenameDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：RenameDataSaveForTemporaryFolder
        /// Summary     ：ReNameSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool RenameDataSaveForTemporaryFolder()
        {
            // The temporary copy uses the same file name as the Setting copy, so
            // InitializeForTemporaryFolder finds it with its File.Exists check.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/ReNameSetting.xml";
            return RenameDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：CheckScanSortFunction
        /// Summary     ：スキャン仕分け機能の実行有無を取得する
        /// </summary>
        /// <returns>スキャン仕分け機能の実行有無</returns>
        public bool CheckScanSortFunction()
        {
            // Reads IsScanFunction from the loaded ScanSortSetting object, so
            // UpdateScanSortFunction changes the answer immediately, without a reload.
            return m_ScanSortSetting.IsScanFunction;
        }

        /// <summary>
        /// メソッド名  ：CheckOtherSortFunction
        /// Summary     ：その他ファイルの仕分けを含む再起動時仕分機能の実施有無を取得
        /// </summary>
        /// <returns>その他ファイルの仕分けを含む再起動時仕分機能の実施有無</returns>
        public bool CheckOtherSortFunction()
        {
            return m_OtherSortSetting.IsOtherSortFunction;
        }

        /// <summary>
        /// メソッド名  ：CheckSortScanFunction
        /// Summary     ：通常スキャン仕分け先の数が0かチェックする
        /// </summary>
        /// <returns>true:1以上 false:0</returns>
        public bool CheckSortScanFunction()
        {
            // A null list counts as having no destinations; otherwise the result is true when at
            // least one entry exists. The four checks below follow the same pattern for their own
            // lists.
            if (m_ScanSortSetting.ScanSortList == null)
            {
                return false;
            }
            return m_ScanSortSetting.ScanSortList.Count > 0;
        }

        /// <summary>
        /// メソッド名  ：CheckFolderFunction
        /// Summary     ：ローカルフォルダ仕分け先の数が0かチェックする
        /// </summary>
        /// <returns>true:1以上 false:0</returns>
        public bool CheckFolderFunction()
        {
            if (m_OtherSortSetting.OtherFileList == null)
            {
                return false;
            }
            return m_OtherSortSetting.OtherFileList.Count > 0;
        }

        /// <summary>
        /// メソッド名  ：CheckBoxScanFunction
        /// Summary     ：ローカルBOX仕分け先の数が0かチェックする
        /// </summary>
        /// <returns>true:1以上 false:0</returns>
        public bool CheckBoxScanFunction()
        {
            if (m_BoxSortSetting.BoxSortList == null)
            {
                return false;
            }
            return m_BoxSortSetting.BoxSortList.Count > 0;
        }

        /// <summary>
        /// メソッド名  ：CheckFAXTransferFunction
        /// Summary     ：FAX転送仕分け先の数が0かチェックする
        /// </summary>
        /// <returns>true:1以上 false:0</returns>
        public bool CheckFAXTransferFunction()
        {
            if (m_FAXTransferSortSetting.FAXTransferSortList == null)
            {
                return false;
            }
            return m_FAXTransferSortSetting.FAXTransferSortList.Count > 0;
        }

        /// <summary>
        /// メソッド名  ：CheckBoxTransferTSIFunction
        /// Summary     ：FAXTSI仕分け先の数が0かチェックする
        /// </summary>
        /// <returns>true:1以上 false:0</returns>
        public bool CheckBoxTransferTSIFunction()
        {
            if (m_FAXTSISortSetting.FAXTSISortList == null)
            {
                return false;
            }
            return m_FAXTSISortSetting.FAXTSISortList.Count > 0;
        }

        /// <summary>
        /// メソッド名  ：UpdateReNameFunction
        /// Summary     ：Rename機能設定情報を更新する
        /// </summary>
        /// <param name="isReNameFunction">Rename機能設定情報</param>
        public void UpdateReNameFunction(bool isReNameFunction)
        {
            throw new System.InvalidOperationException("リネーム機能有効/無効の持ち方変更に伴う修正が必要");
        }

        /// <summary>
        /// メソッド名  ：UpdateScanSortFunction
        /// Summary     ：スキャン仕分け機能実行有無を更新を更新する
        /// </summary>
        /// <param name="isScanSortFunction">スキャン仕分け機能実行有無</param>
        public void UpdateScanSortFunction(bool isScanSortFunction)
        {
            // Changes only the in-memory flag. SortSettingDataSave must run for the change to
            // reach ScanSortSetting.xml.
            m_ScanSortSetting.IsScanFunction = isScanSortFunction;
        }

        /// <summary>
        /// メソッド名  ：UpdateOtherSortFunction
        /// Summary     ：その他ファイルの仕分けを含む再起動時仕分機能を更新する
        /// </summary>
        /// <param name="isOtherSortFunction">その他ファイルの仕分けを含む再起動時仕分機能</param>
        public void UpdateOtherSortFunction(bool isOtherSortFunction)
        {
            // Changes only the in-memory flag. OtherFileDataSave must run for the change to reach
            // OtherSortSetting.xml.
            m_OtherSortSetting.IsOtherSortFunction = isOtherSortFunction;
        }

        /// <summary>
        /// メソッド名  ：UpdateRenameFuncion
        /// Summary     ：Rename機能設定情報を更新する
        /// </summary>
        /// <param name="isRenameFuncion">Rename機能設定情報</param>
        public void UpdateRenameFuncion(bool isRenameFuncion)
        {
            throw new System.InvalidOperationException("リネーム機能有効/無効の持ち方変更に伴う修正が必要");
        }

        /// <summary>
        /// メソッド名  ：UpdateReNameSetting
        /// Summary     ：ReNameList情報を更新する
        /// </summary>
        /// <param name="obj">ReNameList情報</param>
        public void UpdateReNameSetting(ReNameList obj)
        {
            // Replaces the first entry whose ID equals obj.ID, at the same index, so list order is
            // kept. If no entry matches, nothing changes and nothing reports it.
            for (int i = 0; i < m_ReNameSetting.ReNameSettingList.Count; i++)
            {
                ReNameList tmpobj = m_ReNameSetting.ReNameSettingList[i];
                if (obj.ID == tmpobj.ID)
                {
                    m_ReNameSetting.ReNameSettingList[i] = obj;
                    return;
                }
            }
        }

        /// <summary>
        /// メソッド名  ：UpdateSortInfo
        /// Summary     ：SortInfo情報を更新する
        /// </summary>
        /// <param name="obj">SortInfo情報</param>
        public void UpdateSortInfo(SortInfo obj)
        {
            // Matching is by ID, and the replacement keeps its position in SortList. That matters
            // because GetProtocolType and the other lookups return the first ID match.
            for (int i = 0; i < m_SortSetting.SortList.Count; i++)
            {
                SortInfo tmpobj = m_SortSetting.SortList[i];
                if (obj.ID == tmpobj.ID)
                {
                    m_SortSetting.SortList[i] = obj;
                    return;
                }
            }
        }

        /// <summary>
        /// メソッド名  ：UpdateOtherFileInfo
        /// Summary     ：OtherFileInfo情報を更新する
        /// </summary>
        /// <param name="obj">OtherFileInfo情報</param>
        public void UpdateOtherFileInfo(OtherFileinfo obj)
        {
            // Other-file entries are keyed by CheckFolder, so an obj whose CheckFolder was edited
            // no longer finds its old entry and the call changes nothing.
            for (int i = 0; i < m_OtherSortSetting.OtherFileList.Count; i++)
            {
                OtherFileinfo tmpobj = m_OtherSortSetting.OtherFileList[i];
                if (obj.CheckFolder == tmpobj.CheckFolder)
                {
                    m_OtherSortSetting.OtherFileList[i] = obj;
                    return;
                }
            }
        }

        /// <summary>
        /// Replaces the whole FAX transfer list reference. Nothing is saved until
        /// FAXTransferSortSettingDataSave runs, and passing null makes CheckFAXTransferFunction
        /// return false.
        /// </summary>
        public void UpdateFAXTransferSortList(List<FAXTransferSortInfo> faxTransferSortList)
        {
            m_FAXTransferSortSetting.FAXTransferSortList = faxTransferSortList;
        }

        /// <summary>
        /// メソッド名  ：SortDataSave
        /// Summary     ：SortSettingファイルを保存する
        /// </summary>
        /// <param name="filePath">保存先先</param>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool SortDataSave(string filePath)
        {
            //保存フラグ
            bool resultFlag = true;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SortSetting));
                
                // FileMode.Create truncates an existing SortSetting.xml as soon as the stream
                // opens, before any password handling takes place.
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    // sortPwList and smbPwList keep the plain passwords in SortList order so that
                    // the finally block can put them back. The live entries must keep plain text
                    // because GetSMBInfo and GetFTPInfo hand them to callers.
                    List<String> sortPwList = new List<String>();
                    List<String> smbPwList = new List<String>();
                    
                    // FTP情報 暗号化 置換
                    foreach (SortInfo sortInfo in m_SortSetting.SortList)
                    {
                        // For example, a plain FTP password "abc" is stored in sortPwList, the
                        // entry holds RegSetStrCrypto("abc") while Serialize runs, and the finally
                        // block sets it back to "abc". SortSettingLoad passes the stored text
                        // through RegGetStrCrypto on the next load.
                        string sortPw = sortInfo.FTPInfo.Password;
                        sortPwList.Add(sortPw);
                        sortInfo.FTPInfo.Password = PasswordCryptAccess.RegSetStrCrypto(sortPw);
                    }

                    // SMB情報 暗号化 置換
                    foreach (SortInfo sortInfo in m_SortSetting.SortList)
                    {
                        // SMB passwords get a separate pass with their own list. Both passes
                        // dereference FTPInfo and SMBInfo, so each SortInfo needs both objects
                        // present.
                        string sortPw = sortInfo.SMBInfo.Password;
                        smbPwList.Add(sortPw);
                        sortInfo.SMBInfo.Password = PasswordCryptAccess.RegSetStrCrypto(sortPw);
                    }
                    
                    // An exception from Serialize still propagates after the finally block,
                    // reaches the outer catch, and becomes a false return.
                    try
                    {
                        serializer.Serialize(fs, m_SortSetting);
                    }
                    finally
                    {
                        // The two saved lists were filled in the same order as SortList, so index i
                        // restores the entry at position i. Adding or removing items between the
                        // encrypt loops and this loop would break that pairing. This loop runs even
                        // if Serialize throws.
                        for (int index = 0; index < m_SortSetting.SortList.Count; index++)
                        {
                            m_SortSetting.SortList[index].FTPInfo.Password = sortPwList[index];
                            m_SortSetting.SortList[index].SMBInfo.Password = smbPwList[index];
                        }
                    }
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：SortDataSave
        /// Summary     ：SortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool SortDataSave()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/SortSetting.xml";
            return SortDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：SortDataSaveForTemporaryFolder
        /// Summary     ：SortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool SortDataSaveForTemporaryFolder()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/SortSetting.xml";
            return SortDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：OtherFileDataSave
        /// Summary     ：OtherFileSettingファイルを保存する
        /// </summary>
        /// <param name="filePath">保存先先</param>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool OtherFileDataSave(string filePath)
        {
            //保存フラグ
            bool resultFlag = true;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(OtherSortSetting));
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    // Other-file entries carry only SMB passwords. They are swapped for their
                    // RegSetStrCrypto form during Serialize and restored by index afterwards,
                    // mirroring SortDataSave.
                    List<String> smbPwList = new List<String>();
                    
                    // SMB情報 暗号化 置換
                    foreach (OtherFileinfo otherInfo in m_OtherSortSetting.OtherFileList)
                    {
                        smbPwList.Add(otherInfo.SMBInfo.Password);
                        otherInfo.SMBInfo.Password = PasswordCryptAccess.RegSetStrCrypto(otherInfo.SMBInfo.Password);
                    }

                    try
                    {
                        serializer.Serialize(fs, m_OtherSortSetting);
                    }
                    finally
                    {
                        // Restores each entry's plain SMB password by position. smbPwList was
                        // filled in OtherFileList order, so index i belongs to entry i.
                        for (int index = 0; index < m_OtherSortSetting.OtherFileList.Count; index++)
                        {
                            m_OtherSortSetting.OtherFileList[index].SMBInfo.Password = smbPwList[index];
                        }
                    }
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：OtherFileDataSave
        /// Summary     ：OtherFileSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool OtherFileDataSave()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/OtherSortSetting.xml";
            return OtherFileDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：OtherFileDataSaveForTemporaryFolder
        /// Summary     ：OtherFileSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool OtherFileDataSaveForTemporaryFolder()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/OtherSortSetting.xml";
            return OtherFileDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：SortSettingDataSave
        /// Summary     ：ScanSortSettingファイルを保存する
        /// </summary>
        /// <param name="filePath">保存先先</param>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool SortSettingDataSave(string filePath)
        {
            bool resultFlag = true;

            try
            {
                // Serializes m_ScanSortSetting, not m_SortSetting, with no password step. Both
                // initialize methods use this method to recreate ScanSortSetting.xml.
                XmlSerializer serializer = new XmlSerializer(typeof(ScanSortSetting));
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fs, m_ScanSortSetting);
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：SortSettingDataSave
        /// Summary     ：ScanSortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool SortSettingDataSave()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/ScanSortSetting.xml";
            return SortSettingDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：SortSettingDataSaveForTemporaryFolder
        /// Summary     ：ScanSortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool SortSettingDataSaveForTemporaryFolder()
        {
            // Writes the scan settings to TemporaryFolder/ScanSortSetting.xml, the copy that
            // InitializeForTemporaryFolder checks before the Setting folder.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/ScanSortSetting.xml";
            return SortSettingDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：BoxSortSettingDataSave
        /// Summary     ：BoxSortSettingファイルを保存する
        /// </summary>
        /// <param name="filePath">保存先先</param>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool BoxSortSettingDataSave(string filePath)
        {
            bool resultFlag = true;

            try
            {
                // The Box, FAXTSI and FAX transfer saves have no password step. They serialize the
                // field as held, and any exception becomes false.
                XmlSerializer serializer = new XmlSerializer(typeof(BoxSortSetting));
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fs, m_BoxSortSetting);
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：BoxSortSettingDataSave
        /// Summary     ：BoxSortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool BoxSortSettingDataSave()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/BOXSortSetting.xml";
            return BoxSortSettingDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：BoxSortSettingDataSaveForTemporaryFolder
        /// Summary     ：BoxSortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool BoxSortSettingDataSaveForTemporaryFolder()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/BOXSortSetting.xml";
            return BoxSortSettingDataSave(filePath);
        }
        /// <summary>
        /// メソッド名  ：FAXTSISortSettingDataSave
        /// Summary     ：FAXTSISortSettingファイルを保存する
        /// </summary>
        /// <param name="filePath">保存先先</param>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool FAXTSISortSettingDataSave(string filePath)
        {
            bool resultFlag = true;

            try
            {
                // Writes m_FAXTSISortSetting as it stands. Any ReNameIDFolder values folded into
                // lists at load time are saved in their list form.
                XmlSerializer serializer = new XmlSerializer(typeof(FAXTSISortSetting));
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fs, m_FAXTSISortSetting);
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：FAXTSISortSettingDataSave
        /// Summary     ：FAXTSISortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool FAXTSISortSettingDataSave()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTSISortSetting.xml";
            return FAXTSISortSettingDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：FAXTSISortSettingDataSaveForTemporaryFolder
        /// Summary     ：FAXTSISortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool FAXTSISortSettingDataSaveForTemporaryFolder()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/FAXTSISortSetting.xml";
            return FAXTSISortSettingDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：FAXTransferSortSettingDataSave
        /// Summary     ：FAXTransferSortSettingファイルを保存する
        /// </summary>
        /// <param name="filePath">保存先先</param>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool FAXTransferSortSettingDataSave(string filePath)
        {
            bool resultFlag = true;

            try
            {
                // Serializes the FAX transfer settings, including any list installed through
                // UpdateFAXTransferSortList.
                XmlSerializer serializer = new XmlSerializer(typeof(FAXTransferSortSetting));
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fs, m_FAXTransferSortSetting);
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// メソッド名  ：FAXTransferSortSettingDataSave
        /// Summary     ：FAXTransferSortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool FAXTransferSortSettingDataSave()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + "/FAXTransferSortSetting.xml";
            return FAXTransferSortSettingDataSave(filePath);
        }

        /// <summary>
        /// メソッド名  ：FAXTransferSortSettingDataSaveForTemporaryFolder
        /// Summary     ：FAXTransferSortSettingファイルを保存する
        /// </summary>
        /// <returns>保存結果：成功（true）失敗（false）</returns>
        public bool FAXTransferSortSettingDataSaveForTemporaryFolder()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/FAXTransferSortSetting.xml";
            return FAXTransferSortSettingDataSave(filePath);
        }

        /// <summary>
        /// Method Name : InsertReNameSetting
        /// </summary>
        /// <param name="objReName">Insert Rename Setting</param>
        /// <returns> true/false </returns>
        public bool InsertReNameSetting(ReNameList objReName)
        {
            bool resultFlag = true;

            try
            {
                // Appends without checking for an existing ID or name, so CheckRenameName decides
                // uniqueness. An exception from Add, such as one caused by a null list, becomes
                // false.
                m_ReNameSetting.ReNameSettingList.Add(objReName);
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }
       
        /// <summary>
        /// Method Name : InsertSortInfo
        /// </summary>
        /// <param name="objSort">Insert Sort Info </param>
        /// <returns> true/false </returns>
        public bool InsertSortInfo(SortInfo objSort)
        {
            bool resultFlag = true;

            try
            {
                // Appends to SortList without a duplicate check. Because lookups return the first
                // or last ID match depending on the method, a duplicate ID can make them disagree.
                m_SortSetting.SortList.Add(objSort);
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// Method Name : InsertOtherFileInfo
        /// </summary>
        /// <param name="objOther">Insert OtherFileInfo Setting </param>
        /// <returns> true/false </returns>
        public bool InsertOtherFileInfo(OtherFileinfo objOther)
        {
            bool resultFlag = true;

            try
            {
                // Appends without checking CheckFolder, which SelectOtherFileinfo and
                // UpdateOtherFileInfo use as the key.
                m_OtherSortSetting.OtherFileList.Add(objOther);
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// Method Name : DeleteFileReNameList
        /// </summary>
        /// <param name="id">id</param>
        /// <returns> true/false </returns>
        public bool DeleteFileReNameList(string id)
        {
            bool resultFlag = false;
            int reNameListNo = 0;

            // Only the first entry with the ID has its FileReNameList cleared; the entry itself
            // stays in ReNameSettingList. Returns false when no entry has the ID.
            foreach (ReNameList reNameData in m_ReNameSetting.ReNameSettingList)
            {
                //リネームIDが同じとき、該当するリネーム情報のファイルリネーム情報をクリアする
                if (reNameData.ID == id)
                {
                    m_ReNameSetting.ReNameSettingList[reNameListNo].FileReNameList.Clear();
                    resultFlag = true;
                    break;
                }
                reNameListNo++;
            }

            return resultFlag;
        }

        /// <summary>
        /// Method Name : DeleteReNameSetting
        /// </summary>
        /// <param name="strName">ReNameSetting strings</param>
        /// <returns> true/false </returns>
        public bool DeleteReNameSetting(string strName)
        {
            bool resultFlag = true;

            try
            {
                // Removes the first entry whose ReName matches and stops at once, so the index
                // shift caused by RemoveAt never affects the loop. Returns true whether or not
                // anything was removed.
                for (int i = 0; i < m_ReNameSetting.ReNameSettingList.Count; i++)
                {
                    ReNameList tmpobj = m_ReNameSetting.ReNameSettingList[i];
                    if (strName == tmpobj.ReName)
                    {
                        m_ReNameSetting.ReNameSettingList.RemoveAt(i);
                        break;
                    }
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// Method Name : DeleteSortInfo
        /// </summary>
        /// <param name="strName">SortInfo　strings</param>
        /// <returns> true/false </returns>
        public bool DeleteSortInfo(string strName)
        {
            bool resultFlag = true;

            try
            {
                // Deletion is by SortName, not ID, and only the first match is removed.
                for (int i = 0; i < m_SortSetting.SortList.Count; i++)
                {
                    SortInfo tmpobj = m_SortSetting.SortList[i];
                    if (strName == tmpobj.SortName)
                    {
                        m_SortSetting.SortList.RemoveAt(i);
                        break;
                    }
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// Method Name : DeleteOtherFileInfo
        /// </summary>
        /// <param name="strName">OtherFileInfo　strings</param>
        /// <returns> true/false </returns>
        public bool DeleteOtherFileInfo(string strName)
        {
            bool resultFlag = true;

            try
            {
                // Deletion is keyed on CheckFolder, the same key UpdateOtherFileInfo uses, and it
                // stops after the first match.
                for (int i = 0; i < m_OtherSortSetting.OtherFileList.Count; i++)
                {
                    OtherFileinfo tmpobj = m_OtherSortSetting.OtherFileList[i];
                    if (strName == tmpobj.CheckFolder)
                    {
                        m_OtherSortSetting.OtherFileList.RemoveAt(i);
                        break;
                    }
                }
            }
            catch
            {
                resultFlag = false;
            }

            return resultFlag;
        }

        /// <summary>
        /// Method Name : SelectSortInfo
        /// </summary>
        /// <param name="sortID">SortInfo ID</param>
        /// <returns> Select Return SortInfo </returns>
        public SortInfo SelectSortInfo(string sortID)
        {
            // The loop has no break, so with duplicate IDs the last matching entry is returned. A
            // miss returns a new SortInfo that is not in SortList.
            SortInfo sortInfoSearch = new SortInfo();

            foreach (SortInfo sortInfo in m_SortSetting.SortList)
            {
                if (sortInfo.ID == sortID)
                {
                    sortInfoSearch = sortInfo;
                }
            }

            return sortInfoSearch;
        }

        /// <summary>
        /// Method Name : SelectSpecSortInfo
        /// </summary>
        /// <param name="SortName">SortInfo Name</param>
        /// <returns> Select Return SortInfo </returns>
        public SortInfo SelectSpecSortInfo(string SortName)
        {
            // Matches on SortName with the same last-match rule. A miss returns a detached new
            // SortInfo instead of null.
            SortInfo sortInfoSearch = new SortInfo();

            foreach (SortInfo sortInfo in m_SortSetting.SortList)
            {
                if (sortInfo.SortName == SortName)
                {
                    sortInfoSearch = sortInfo;
                }
            }

            return sortInfoSearch;
        }

        /// <summary>
        /// Method Name : SelectSortInfoName
        /// </summary>
        /// <param name="sortID">SortInfo ID</param>
        /// <returns> Select Return string</returns>
        public string SelectSortInfoName(string sortID)
        {
            string sortInfoName = "";

            // With duplicate IDs the last entry's SortName is returned. A miss gives an empty
            // string.
            foreach (SortInfo sortInfo in m_SortSetting.SortList)
            {
                if (sortInfo.ID == sortID)
                {
                    sortInfoName = sortInfo.SortName;
                }
            }

            return sortInfoName;
        }

        /// <summary>
        /// Method Name : SelectSortInfoList
        /// </summary>
        /// <returns> Return List SortInfo </returns>
        public List<SortInfo> SelectSortInfoList()
        {
            // Returns SortList itself, so changes made through it show up in every lookup and in
            // the next SortDataSave.
            return m_SortSetting.SortList;

        }

        /// <summary>
        /// Method Name : CheckSortInfoName
        /// </summary>
        /// <param name="name">SortInfo Name</param>
        /// <returns> true/false </returns>
        public bool CheckSortInfoName(string name)
        {
            // True means no SortInfo uses the name yet, and false means it is taken. The
            // comparison is exact.
            bool resultflag = true;

            foreach (SortInfo sortInfo in m_SortSetting.SortList)
            {
                if (sortInfo.SortName == name)
                {
                    resultflag = false;
                    break;
                }
            }

            return resultflag;
        }

        /// <summary>
        /// メソッド名  ：ReNameSettingLoad
        /// Summary     ：ファイルパスからReNameSettingの情報を読込む
        /// </summary>
        /// <param name="filePath">パス</param>
        private void ReNameSettingLoad(string filePath)
        {
            // A missing file raises ApplicationException with the path in its message. The
            // initialize methods catch it and fall back to another copy or to defaults.
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            //deplicate open file
            File.SetAttributes(filePath, (FileAttributes)Enum.Parse(typeof(FileAttributes), "Normal", true));

            // The file is read fully as UTF-8 text and parsed with LoadXml. It is then
            // deserialized from the document element through an XmlNodeReader, rather than
            // straight from a stream as the other loaders do.
            XmlDocument dataDocument = new XmlDocument();
            dataDocument.PreserveWhitespace = true; // Reloadの時に元のxmlコメントを保持しておく為に追加

            string text = "";
            using (var sr = new StreamReader(filePath, Encoding.GetEncoding("UTF-8")))
            {
                text = sr.ReadToEnd();
            }
            dataDocument.LoadXml(text);

            XmlNodeReader xmlNodeReader = new XmlNodeReader(dataDocument.DocumentElement);

            XmlSerializer serializer = new XmlSerializer(typeof(ReNameSetting));

            // The field is replaced here, before the folding loop runs. If that loop throws, the
            // new object stays in m_ReNameSetting.
            m_ReNameSetting = (ReNameSetting)serializer.Deserialize(xmlNodeReader);

            #region 拡張子付きリネーム
            #region 特殊リネームのフォルダ - 複数対応 Start
            // Folds the single ReNameIDFolder value into RenameIDFolderList2. An entry with a
            // non-empty value and an empty list gets that value as its only item, and the single
            // field is then cleared. For example, "R1" with an empty list becomes ["R1"] and "".
            // If the list already has items, the single value is dropped.
            for (int index = 0; index < m_ReNameSetting.RenameRelationList.Count; index++)
            {
                if (!string.IsNullOrEmpty(m_ReNameSetting.RenameRelationList[index].ReNameIDFolder))
                {
                    if (m_ReNameSetting.RenameRelationList[index].RenameIDFolderList2.Count == 0)
                    {
                        m_ReNameSetting.RenameRelationList[index].RenameIDFolderList2.Add(m_ReNameSetting.RenameRelationList[index].ReNameIDFolder);
                    }
                    // Clearing the single field means a later save writes it empty, so the next
                    // load skips this entry and no item is added twice.
                    m_ReNameSetting.RenameRelationList[index].ReNameIDFolder = string.Empty;
                }
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// メソッド名  ：ScanSortSettingLoad
        /// Summary     ：ファイルパスからScanSortSettingの情報を読込む
        /// </summary>
        /// <param name="filePath">パス</param>
        private void ScanSortSettingLoad(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            //deplicate open file
            File.SetAttributes(filePath, (FileAttributes)Enum.Parse(typeof(FileAttributes), "Normal", true));

            // This loader has no post-processing. The deserialized object becomes
            // m_ScanSortSetting as is, and the 1..9 check lives in the initialize methods.
            XmlSerializer serializer = new XmlSerializer(typeof(ScanSortSetting));

            // The stream is opened read-only. The field is assigned only after Deserialize
            // returns, so a malformed file leaves the previous m_ScanSortSetting in place.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                m_ScanSortSetting = (ScanSortSetting)serializer.Deserialize(fs);
            }
        }

        /// <summary>
        /// メソッド名  ：SortSettingLoad
        /// Summary     ：ファイルパスからSortSettingの情報を読込む
        /// </summary>
        /// <param name="filePath">パス</param>
        private void SortSettingLoad(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            //deplicate open file
            File.SetAttributes(filePath, (FileAttributes)Enum.Parse(typeof(FileAttributes), "Normal", true));

            XmlSerializer serializer = new XmlSerializer(typeof(SortSetting));

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // The field is assigned before decoding. Each entry must have FTPInfo and SMBInfo
                // objects, and every stored password is replaced by RegGetStrCrypto's result, so
                // the in-memory passwords are the ones SortDataSave encodes again.
                m_SortSetting = (SortSetting)serializer.Deserialize(fs);

                int sortCount = m_SortSetting.SortList.Count;
                for (int item = 0; item < sortCount; item++)
                {
                    m_SortSetting.SortList[item].FTPInfo.Password = PasswordCryptAccess.RegGetStrCrypto(m_SortSetting.SortList[item].FTPInfo.Password);
                    m_SortSetting.SortList[item].SMBInfo.Password = PasswordCryptAccess.RegGetStrCrypto(m_SortSetting.SortList[item].SMBInfo.Password);
                }
            }
        }

        /// <summary>
        /// メソッド名  ：OtherSortSettingLoad
        /// Summary     ：ファイルパスからOtherSortSettingの情報を読込む
        /// </summary>
        /// <param name="filePath">パス</param>
        private void OtherSortSettingLoad(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            //deplicate open file
            File.SetAttributes(filePath, (FileAttributes)Enum.Parse(typeof(FileAttributes), "Normal", true));

            XmlSerializer serializer = new XmlSerializer(typeof(OtherSortSetting));

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // The other-file object is assigned first. Password decoding and ReNameIDFolder
                // folding then work on that live object, one entry at a time.
                m_OtherSortSetting = (OtherSortSetting)serializer.Deserialize(fs);

                for (int item = 0; item < m_OtherSortSetting.OtherFileList.Count; item++)
                {
                    m_OtherSortSetting.OtherFileList[item].SMBInfo.Password = PasswordCryptAccess.RegGetStrCrypto(m_OtherSortSetting.OtherFileList[item].SMBInfo.Password);

                    #region 拡張子付きリネーム
                    #region 特殊リネームのフォルダ - 複数対応 Start
                    // Same folding rule as ReNameSettingLoad, applied to ReNameIDFolderList: the
                    // single value is added only to an empty list and is always cleared
                    // afterwards.
                    if (!string.IsNullOrEmpty(m_OtherSortSetting.OtherFileList[item].ReNameIDFolder))
                    {
                        if (m_OtherSortSetting.OtherFileList[item].ReNameIDFolderList.Count == 0)
                        {
                            m_OtherSortSetting.OtherFileList[item].ReNameIDFolderList.Add(m_OtherSortSetting.OtherFileList[item].ReNameIDFolder);
                        }
                        m_OtherSortSetting.OtherFileList[item].ReNameIDFolder = string.Empty;
                    }
                    #endregion
                    #endregion
                }
            }
        }

        /// <summary>
        /// メソッド名  ：BoxSortSettingLoad
        /// Summary     ：ファイルパスからBoxSortSettingの情報を読込む
        /// </summary>
        /// <param name="filePath">パス</param>
        private void BoxSortSettingLoad(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            // Setting FileAttributes.Normal, which Enum.Parse of "Normal" yields, clears
            // attributes such as read-only on the file before it is opened.
            File.SetAttributes(filePath, (FileAttributes)Enum.Parse(typeof(FileAttributes), "Normal", true));

            XmlSerializer serializer = new XmlSerializer(typeof(BoxSortSetting));

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                m_BoxSortSetting = (BoxSortSetting)serializer.Deserialize(fs);

                #region 拡張子付きリネーム
                #region 特殊リネームのフォルダ - 複数対応 Start
                // Each Box entry gets the same one-time folding of ReNameIDFolder into
                // ReNameIDFolderList, followed by clearing the single field.
                for (int boxMsgItem = 0; boxMsgItem < m_BoxSortSetting.BoxSortList.Count; boxMsgItem++)
                {
                    if (!string.IsNullOrEmpty(m_BoxSortSetting.BoxSortList[boxMsgItem].ReNameIDFolder))
                    {
                        if (m_BoxSortSetting.BoxSortList[boxMsgItem].ReNameIDFolderList.Count == 0)
                        {
                            m_BoxSortSetting.BoxSortList[boxMsgItem].ReNameIDFolderList.Add(m_BoxSortSetting.BoxSortList[boxMsgItem].ReNameIDFolder);
                        }
                        m_BoxSortSetting.BoxSortList[boxMsgItem].ReNameIDFolder = string.Empty;
                    }
                }
                #endregion
                #endregion
            }
        }



        /// <summary>
        /// Loads FAXTSISortSetting.xml the same way as the Box loader: existence check, attribute
        /// reset, read-only deserialization into m_FAXTSISortSetting, then folding of each entry's
        /// ReNameIDFolder into ReNameIDFolderList.
        /// </summary>
        private void FAXTSISortSettingLoad(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            File.SetAttributes(filePath, (FileAttributes)Enum.Parse(typeof(FileAttributes), "Normal", true));

            XmlSerializer serializer = new XmlSerializer(typeof(FAXTSISortSetting));

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                m_FAXTSISortSetting = (FAXTSISortSetting)serializer.Deserialize(fs);

                #region 拡張子付きリネーム
                #region 特殊リネームのフォルダ - 複数対応 Start
                // For example, an entry with ReNameIDFolder "R2" and an empty list ends with list
                // ["R2"] and an empty ReNameIDFolder. An entry whose list already holds ["R1"]
                // keeps ["R1"] and loses "R2".
                for (int boxMsgItem = 0; boxMsgItem < m_FAXTSISortSetting.FAXTSISortList.Count; boxMsgItem++)
                {
                    if (!string.IsNullOrEmpty(m_FAXTSISortSetting.FAXTSISortList[boxMsgItem].ReNameIDFolder))
                    {
                        if (m_FAXTSISortSetting.FAXTSISortList[boxMsgItem].ReNameIDFolderList.Count == 0)
                        {
                            m_FAXTSISortSetting.FAXTSISortList[boxMsgItem].ReNameIDFolderList.Add(m_FAXTSISortSetting.FAXTSISortList[boxMsgItem].ReNameIDFolder);
                        }
                        m_FAXTSISortSetting.FAXTSISortList[boxMsgItem].ReNameIDFolder = string.Empty;
                    }
                }
                #endregion
                #endregion
            }
        }

        /// <summary>
        /// メソッド名  ：FAXTransferSortSettingLoad
        /// Summary     ：ファイルパスからFAXTransferSortSettingの情報を読込む
        /// </summary>
        /// <param name="filePath">パス</param>
        private void FAXTransferSortSettingLoad(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            File.SetAttributes(filePath, (FileAttributes)Enum.Parse(typeof(FileAttributes), "Normal", true));

            XmlSerializer serializer = new XmlSerializer(typeof(FAXTransferSortSetting));

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // No password step is needed for this group. Only the folding loop below changes
                // the deserialized object.
                m_FAXTransferSortSetting = (FAXTransferSortSetting)serializer.Deserialize(fs);

                #region 拡張子付きリネーム
                #region 特殊リネームのフォルダ - 複数対応 Start
                // Same folding as the FAXTSI loader. The list is filled only when empty, and the
                // single field is always cleared when it was set.
                for (int boxMsgItem = 0; boxMsgItem < m_FAXTransferSortSetting.FAXTransferSortList.Count; boxMsgItem++)
                {
                    if (!string.IsNullOrEmpty(m_FAXTransferSortSetting.FAXTransferSortList[boxMsgItem].ReNameIDFolder))
                    {
                        if (m_FAXTransferSortSetting.FAXTransferSortList[boxMsgItem].ReNameIDFolderList.Count == 0)
                        {
                            m_FAXTransferSortSetting.FAXTransferSortList[boxMsgItem].ReNameIDFolderList.Add(m_FAXTransferSortSetting.FAXTransferSortList[boxMsgItem].ReNameIDFolder);
                        }
                        m_FAXTransferSortSetting.FAXTransferSortList[boxMsgItem].ReNameIDFolder = string.Empty;
                    }
                }
                #endregion
                #endregion
            }
        }
    }
}
