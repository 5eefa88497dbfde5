/*
 * Loads and normalises the panel manager's settings, builds one device manager per application
 * function version, and turns stored use-button and rename data into the job tickets and
 * custom-setting controls shown on a device panel. Initialize must run first. It creates the data
 * access objects, reads the two message files and three XML setting files, and lays registry FTP
 * values over the application settings. Start-up fails with an exception when a file, the
 * certificate, the FTP address, the server port or every device manager is missing.
 * CreateJobTicketList builds tickets through UseBtnToJobTicketData, which fills the scan and
 * custom settings and caches each ticket in the session under its three-digit ID.
 * CreateCustomSettingControl later reads that custom setting back into panel controls, with text
 * from GetMessage in the session's language, while Output writes to the application log when a
 * message's type passes the configured level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.BestDataModels;
using DRADEVIO.BestDataModels.PanelScreen;
using DRADEVIO.BestControls;
using DRADEVIO.ScanMfpPanelManager.DataModels;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.CommonControl.Control;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.AP;
using DRADEVIO.SortDataModels.Message;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels.ReName;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortDataModels.Professional;
using System.Net;
using System.Diagnostics;
using DRADEVIO.SortManagerApSetup.DataModels;
using CustomSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.CustomSetting;
using ScanSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.ScanSetting;
using StringControl = DRADEVIO.BestDataModels.PanelScreen.StringControl;
using StaticMultipleSelectionControl = DRADEVIO.BestDataModels.PanelScreen.StaticMultipleSelectionControl;
using Selection = DRADEVIO.BestDataModels.PanelScreen.Selection;
using TextControl = DRADEVIO.BestDataModels.PanelScreen.TextControl;
using APMessage = DRADEVIO.SortDataModels.Message.APMessage;
using EnumLogOutputType = DRADEVIO.BestDataModels.EnumOpenAPILogOutputType;
using EnumEntry = DRADEVIO.BestDataModels.EnumScanSettingEntry;
using System.Net.NetworkInformation;

namespace DRADEVIO.ScanMfpPanelManager.Control
{
    /// <summary>
    /// Holds one instance's settings, data access objects and device managers. Most methods read
    /// fields that Initialize fills, so they expect Initialize to have run and succeeded. The
    /// exceptions are GetFunctionVersion, the comparer and the property accessors. Some log calls
    /// go through InternalDataControlSingleton instead of this instance's own Output.
    /// </summary>
    public class InternalDataControl
    {
        #region Consts

        /// <summary>
        /// The setting file names are bare file names. Initialize joins each one to
        /// AppDomain.CurrentDomain.BaseDirectory, so the files are looked up beside the program,
        /// not in the current working directory.
        /// </summary>
        private const string OPENAPISETTING_FILEPATH = "MfpPanelManagerOpenApiSetting.xml";
        /// <summary>
        /// Used only when the OpenAPI setting file gives no log path. CheckOpenAPISetting puts the
        /// base directory in front of it, so the default is already absolute when the rooted check
        /// runs.
        /// </summary>
        private const string DEFAULT_OPENAPILOGFOLDER = "MfpPanelManagerOpenAPILog";

        /// <summary>
        /// The folder names use forward slashes and are joined by plain concatenation, for example
        /// base directory + "Message/Jp/" + "PanelManagerMessage.xml". Windows file APIs accept the
        /// mixed separators in the resulting path.
        /// </summary>
        private const string MSG_JP_FOLDER = "Message/Jp/";
        private const string MSG_EN_FOLDER = "Message/En/";
        private const string MSG_FILENAME = "PanelManagerMessage.xml";

        private const string m_FTPServiceName = "DradeVioFTP";

        /// <summary>
        /// FTPサーバー受信待ち時間の初期値
        /// </summary>
        private const int DEFAULT_RECV_TIMER = 60000;
        /// <summary>
        /// FTPサーバー送信待ち時間の初期値
        /// </summary>
        private const int DEFAULT_SEND_TIMER = 60000;

        /// <summary>
        /// The FTP fields read from this file are partly replaced by registry values in Initialize.
        /// The address is replaced only when the registry has one, and the other FTP fields are
        /// replaced every time.
        /// </summary>
        private const string APPLICATIONSETTING_FILEPATH = "MfpPanelManagerApplicationSetting.xml";
        /// <summary>
        /// CheckSetUpApplicationSetting uses this name as a relative folder joined by Path.Combine.
        /// CheckApplicationSetting appends it straight to the base directory. Both calls therefore
        /// point at a folder with this name under the program folder.
        /// </summary>
        private const string DEFAULT_APLOGFOLDER = "MfpPanelManagerApLog";

        /// <summary>
        /// セットアップアプリケーション設定ファイルパス
        /// </summary>
        private const string SETUPAPPLICATIONSETTING_FILEPATH = "SetupApplicationSetting.xml";

        /// <summary>
        /// Upper length given to every free-text control in CreateCustomSettingControl: the three
        /// file comments and the five folder texts. The lower limit is 0.
        /// </summary>
        private const int ANYSTRING_MAX_LENGTH = 122;

        /// <summary>
        /// Given as ListType to every selection control built in CreateCustomSettingControl: the
        /// file selection and all five folder selections.
        /// </summary>
        private const int CONTROL_LISTTYPE = 1;     //独立選択型リスト

        private const int MAX_CUSTOMCTRL = 20;
        #endregion

        #region Properties
        /// <summary>
        /// デバイスマネージャーリスト
        /// </summary>
        private List<SortDeviceManager> m_DeviceManager;
        /// <summary>
        /// OpenAPI設定情報
        /// </summary>
        private OpenAPISetting m_OpenAPISetting;
        /// <summary>
        /// アプリケーション設定情報
        /// </summary>
        private ApplicationSetting m_ApplicationSetting;
        /// <summary>
        /// セットアップアプリケーション設定ファイル情報
        /// </summary>
        private SetupApplicationSetting m_SetupApplicationSetting;
        /// <summary>
        /// アプリケーションデータアクセスコンポーネント
        /// </summary>
        private APDataAccess m_APDataAccess;
        /// <summary>
        /// データアクセスコンポーネント
        /// </summary>
        private PanelControlDataAccess m_PanelControlDataAccess;
        /// <summary>
        /// データアクセスコンポーネント
        /// </summary>
        private SortDataAccess m_SortDataAccess;
        /// <summary>
        /// プロフェッショナルサービスデータアクセスコンポーネント
        /// </summary>
        private ProfessionalDataAccess m_ProfessionalDataAccess;
        /// <summary>
        ///  カテゴリデータアクセスコンポーネント
        /// </summary>
        private CategoryDataAccess m_CategoryDataAccess;
        /// <summary>
        ///  カテゴリデータアクセスコンポーネント
        /// </summary>
        private CategoryStudyDataAccess m_CategoryStudyDataAccess;
        /// <summary>
        /// 日本語メッセージデータアクセスコンポーネント
        /// </summary>
        private MessageDataAccess m_MessageJp;
        /// <summary>
        /// 英語メッセージデータアクセスコンポーネント
        /// </summary>
        private MessageDataAccess m_MessageEn;
        /// <summary>
        /// その他メッセージデータアクセスコンポーネント
        /// </summary>
        private MessageDataAccess m_MessageOther;
        /// <summary>
        /// レジストリアクセス
        /// </summary>
        private RegCommon m_regAccess = new RegCommon();

        /// <summary>
        /// OpenAPIリソース情報プロパティ
        /// </summary>
        public OpenAPISetting OpenAPISetting
        {
            // Plain accessor. The setter replaces the object that Initialize loaded, and
            // CheckOpenAPISetting is not run again on a replacement.
            get { return m_OpenAPISetting; }
            set { m_OpenAPISetting = value; }
        }

        /// <summary>
        /// アプリケーションリソース情報プロパティ
        /// </summary>
        public ApplicationSetting ApplicationSetting
        {
            // Output reads LogFilePath and LogOutputType from whatever object is held here. A
            // replacement set through this property changes logging at once, and its paths are not
            // normalised.
            get { return m_ApplicationSetting; }
            set { m_ApplicationSetting = value; }
        }

        /// <summary>
        /// セットアップアプリケーション設定ファイル情報プロパティ
        /// </summary>
        public SetupApplicationSetting SetupApplicationSetting
        {
            // CheckOpenAPISetting reads ServerPortNo from this object for its port check. That is
            // why Initialize has to load and check the setup file before the OpenAPI file.
            get { return m_SetupApplicationSetting; }
            set { m_SetupApplicationSetting = value; }
        }

        /// <summary>
        /// アプリケーションデータアクセスコンポーネント
        /// </summary>
        public APDataAccess APDataAccess
        {
            get
            {
                // Null until Initialize creates it. CreateDeviceManager walks its application
                // list.
                return m_APDataAccess;
            }
            set
            {
                m_APDataAccess = value;
            }
        }
        /// <summary>
        /// プロフェッショナルサービスデータアクセスコンポーネント
        /// </summary>
        public ProfessionalDataAccess ProfessionalDataAccess
        {
            get
            {
                // CheckOpenAPISetting calls SelectSSLInfo through this property. Initialize must
                // therefore create and initialise this object before the OpenAPI settings are
                // checked.
                return m_ProfessionalDataAccess;
            }
            set
            {
                m_ProfessionalDataAccess = value;
            }
        }

        /// <summary>
        /// データアクセスコンポーネント
        /// </summary>
        public PanelControlDataAccess PanelControlDataAccess
        {
            get
            {
                // Used for device, registration, button and study lookups by the ticket and
                // control builders, CheckServiceLoad and IsRegistrationApplication.
                return m_PanelControlDataAccess;
            }
            set
            {
                m_PanelControlDataAccess = value;
            }
        }

        /// <summary>
        /// データアクセスコンポーネント
        /// </summary>
        public SortDataAccess SortDataAccess
        {
            get
            {
                // Initialize calls its Initialize through this property. CreateScanSetting reads
                // ScanSortSetting through it, and the custom setting builders read rename elements
                // and rename data from it.
                return m_SortDataAccess;
            }
            set
            {
                m_SortDataAccess = value;
            }
        }

        /// <summary>
        /// カテゴリデータアクセスコンポーネント
        /// </summary>
        public CategoryDataAccess CategoryDataAccess
        {
            get
            {
                // Created in Initialize, along with the other data access objects.
                return m_CategoryDataAccess;
            }
            set
            {
                m_CategoryDataAccess = value;
            }
        }

        /// <summary>
        /// カテゴリデータアクセスコンポーネント
        /// </summary>
        public CategoryStudyDataAccess CategoryStudyDataAccess
        {
            get
            {
                // Initialize calls this object's Initialize once for each device in the panel
                // data, passing that device's scan sort info ID each time.
                return m_CategoryStudyDataAccess;
            }
            set
            {
                m_CategoryStudyDataAccess = value;
            }
        }

        /// <summary>
        /// 日本語メッセージデータアクセスコンポーネント
        /// </summary>
        public MessageDataAccess MessageJp
        {
            // Japanese messages. GetMessage searches its APMsgList for the Ja code, and the string
            // overload also searches it for any unknown numeric code.
            get { return m_MessageJp; }
            set { m_MessageJp = value; }
        }
        /// <summary>
        /// 英語メッセージデータアクセスコンポーネント
        /// </summary>
        public MessageDataAccess MessageEn
        {
            // English messages. The session overload of GetMessage also uses them when it is given
            // a null session.
            get { return m_MessageEn; }
            set { m_MessageEn = value; }
        }
        /// <summary>
        /// その他メッセージデータアクセスコンポーネント
        /// </summary>
        public MessageDataAccess MessageOther
        {
            get { return m_MessageOther; }
            set { m_MessageOther = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// public new Constructor
        /// </summary>
        public InternalDataControl()
        {
            // These empty objects keep the properties and Output from meeting null before
            // Initialize loads the files. The data access fields stay null until Initialize runs.
            m_OpenAPISetting = new OpenAPISetting();
            m_ApplicationSetting = new ApplicationSetting();
            m_SetupApplicationSetting = new SetupApplicationSetting();

            // Starts empty. CreateDeviceManager fills it, and Dispose and StopDeviceManager empty
            // it.
            m_DeviceManager = new List<SortDeviceManager>();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~InternalDataControl()
        {
            // The finaliser runs on the garbage collector's thread. Dispose only clears the
            // manager list, so no device manager is stopped from here.
            this.Dispose();
        }
        #endregion

        #region Public Function
        /// <summary>
        /// オブジェクトを破棄します。
        /// </summary>
        public virtual void Dispose()
        {
            // Dispose only empties the manager list and can be called more than once. The
            // finaliser calls it too.
            if (m_DeviceManager != null)
            {
                // Clear keeps the same list object, so a later CreateDeviceManager call can still
                // add to it.
                m_DeviceManager.Clear();
            }
        }
        /// <summary>
        /// 内部データコントロール初期化
        /// </summary>
        public void Initialize()
        {
            // Every data access object is replaced on each call. Calling Initialize a second time
            // starts from new objects but keeps the device managers already in m_DeviceManager,
            // which CreateDeviceManager then reuses.
            m_APDataAccess = new APDataAccess();
            m_PanelControlDataAccess = new PanelControlDataAccess();
            m_SortDataAccess = new SortDataAccess();
            m_CategoryDataAccess = new CategoryDataAccess();
            m_CategoryStudyDataAccess = new CategoryStudyDataAccess();
            m_ProfessionalDataAccess = new ProfessionalDataAccess();
            m_MessageJp = new MessageDataAccess();
            m_MessageEn = new MessageDataAccess();
            m_MessageOther = new MessageDataAccess();

            //データアクセス初期化・取得
            this.m_APDataAccess.Initialize();
            // Panel and sort data must be initialised before the loop below. The loop asks the
            // panel data for the device list and the sort data for each device's scan sort info
            // ID.
            this.m_PanelControlDataAccess.Initialize();
            this.SortDataAccess.Initialize();
            // With no devices in the panel data, the loop body never runs and the category study
            // data is not initialised.
            foreach (MFPInfo info in m_PanelControlDataAccess.GetMFPList()) {
                this.m_CategoryStudyDataAccess.Initialize(this.SortDataAccess.GetScanSortInfoId(info.DeviceID));
            }
            // This must be ready before CheckOpenAPISetting below. In the steps that follow, the
            // setup settings load before the OpenAPI settings because the OpenAPI check reads the
            // setup server port. The application settings load last and are normalised twice: once
            // as read, and again after the registry FTP values are applied.
            this.m_ProfessionalDataAccess.Initialize();

            //文言ファイル読込み
            if (!m_MessageJp.Initialize(
                AppDomain.CurrentDomain.BaseDirectory + MSG_JP_FOLDER + MSG_FILENAME))
            {
                // Both language files are required. A false result from either Initialize call
                // stops start-up, and the exception text carries the full path that was tried.
                throw new ApplicationException(
                    string.Format("Messageファイルが存在しないため、パネル連携アプリケーションは起動しません。({0})",
                    AppDomain.CurrentDomain.BaseDirectory + MSG_JP_FOLDER + MSG_FILENAME));
            }

            //文言ファイル読込み
            if (!m_MessageEn.Initialize(
                AppDomain.CurrentDomain.BaseDirectory + MSG_EN_FOLDER + MSG_FILENAME))
            {
                // Checked after the Japanese file. When both files are missing, only the Japanese
                // path is reported.
                throw new ApplicationException(
                    string.Format("Messageファイルが存在しないため、パネル連携アプリケーションは起動しません。({0})",
                    AppDomain.CurrentDomain.BaseDirectory + MSG_EN_FOLDER + MSG_FILENAME));
            }

            // セットアップアプリケーション設定情報読み込み
            SetUpApplicationSettingLoad(AppDomain.CurrentDomain.BaseDirectory +
    SETUPAPPLICATIONSETTING_FILEPATH);
            // SetupApplication設定情報チェック
            CheckSetUpApplicationSetting();

            // OpenAPI設定情報読み込み
            OpenAPISettingLoad(AppDomain.CurrentDomain.BaseDirectory +
                OPENAPISETTING_FILEPATH);
            // OpenAPI設定情報正常化
            CheckOpenAPISetting();

            // アプリケーション設定情報読み込み
            ApplicationSettingLoad(AppDomain.CurrentDomain.BaseDirectory +
                APPLICATIONSETTING_FILEPATH);
            // アプリケーション設定情報設定情報正常化
            CheckApplicationSetting();

            // FTPサーバー情報取得
            RegCommon regAccess = new RegCommon();
            // The FTP address from the registry replaces the file value only when it is non-null
            // and not empty. Otherwise the value deserialised from the application setting file is
            // kept.
            IPAddress address = regAccess.GetIPAddress();
            // ip stays empty unless the registry returns an address. The inner assignment both
            // stores the text and tests it.
            String ip = "";
            if (address != null)
            {
                if ((ip = address.ToString()) != "")
                {
                    // A registry address therefore takes the place of whatever FTPAddress the
                    // application setting file held.
                    m_ApplicationSetting.FTPAddress = ip;
                }
            }
            // Start-up fails if neither the registry nor the setting file supplied an address.
            if (m_ApplicationSetting.FTPAddress == null)
            {
                // This check sees the value after the registry step. An empty string kept from the
                // file passes here and is left for CheckIPAddress to judge.
                throw new Exception("[FTPサーバー設定] FTPサーバーのIPアドレスが取得できませんでした。");
            }
            string ftpAddress = m_ApplicationSetting.FTPAddress;
            // CheckIPAddress is given a copy through ref, so whatever it does to ftpAddress leaves
            // FTPAddress unchanged.
            if (!regAccess.CheckIPAddress(ref ftpAddress))
            {
                // The message shows the configured address, not the copy that was handed to
                // CheckIPAddress.
                throw new Exception(String.Format("[FTPサーバー設定] IPアドレスが不正です。FTPAddress={0}", m_ApplicationSetting.FTPAddress));
            }
            // Logged at INFORMATION, so it reaches the log only when the loaded LogOutputType lets
            // that type through Output's comparison.
            this.Output(EnumApLogOutputType.INFORMATION,
            string.Format("[FTPサーバー設定] FTPサーバーIPアドレス：{0}", m_ApplicationSetting.FTPAddress));

            // These FTP values always come from the registry and override anything in the setting
            // file.
            m_ApplicationSetting.FTPAnonymous = regAccess.GetAnonymous();
            m_ApplicationSetting.FTPProxy = regAccess.IsProxy();
            m_ApplicationSetting.FTPPortNo = regAccess.GetPortNo();
            m_ApplicationSetting.FTPUser = regAccess.GetUserName();
            m_ApplicationSetting.FTPPassword = regAccess.GetPassword();
            m_ApplicationSetting.FTPPassive = regAccess.GetPassive();

            //アプリケーション設定情報設定情報正常化
            CheckApplicationSetting();

            //デバイスマネージャー生成
            CreateDeviceManager();

            //デバイスマネージャーが１つもないのはエラー。
            if (m_DeviceManager.Count == 0)
            {
                // The same text is written to the log and used as the exception message. A caller
                // catching the exception sees what was logged.
                string strMsg = "PanelManagerMain() : [メッセージ] DeviceManager was not created.";
                // Logged through InternalDataControlSingleton, not through this instance's Output.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                    strMsg);
                throw new ApplicationException(strMsg);
            }
        }
        /// <summary>
        /// アプリケーションファンクションバージョン情報を取得
        /// </summary>
        /// <param name="info">アプリケーション情報</param>
        /// <returns>ファンクションバージョン情報</returns>
        public FunctionVersion GetFunctionVersion(APInfo info)
        {
            // A new object is made for each call. CreateDeviceManager hands each new manager its
            // own FunctionVersion instance, so no two managers share one.
            FunctionVersion version = new FunctionVersion();

            // Copies the application type and the function version from the application info.
            // Major and minor are turned into strings, and Special is copied as it is.
            version.ApplicationType = info.APType.ToString();
            // CreateDeviceManager compares Major and Minor as strings, so these conversions decide
            // which entries count as the same version.
            version.Major = info.FunctionVer_Major.ToString();
            version.Minor = info.FunctionVer_Minor.ToString();
            version.Special = info.FunctionVer_Special;

            return version;
        }
        /// <summary>
        /// デバイスマネージャー作成
        /// </summary>
        public void CreateDeviceManager()
        {
            // CreateDeviceManager keeps one SortDeviceManager for each distinct application type,
            // major version and minor version. Two entries that differ only in Special share a
            // manager.
            FunctionVersion version = null;     //初期値はnullにしとく。

            //ファンクションバージョンからデバイスマネージャマップ取得
            foreach (APInfo info in m_APDataAccess.GetAPInfoList())
            {
                // Runs once per application entry. An empty application list adds no managers, and
                // Initialize then treats that as an error.
                version = GetFunctionVersion(info);
                bool isExist = false;

                // Managers already in the list are reused. Calling this method again adds only the
                // versions that are new.
                foreach (SortDeviceManager manager in m_DeviceManager)
                {
                    if (manager.FunctionVersion.ApplicationType == version.ApplicationType &&
                        manager.FunctionVersion.Major == version.Major && manager.FunctionVersion.Minor == version.Minor)
                    {
                        isExist = true;
                        break;
                    }
                }

                //なかったらつくる
                if (!isExist)
                {
                    // Each new manager is initialised with the FunctionVersion of the first entry
                    // that has its type, major and minor. Its Special value comes from that entry.
                    SortDeviceManager dm = new SortDeviceManager();
                    dm.Initialize(version);
                    m_DeviceManager.Add(dm);
                }
            }
        }

        /// <summary>
        /// デバイスマネージャー停止
        /// </summary>
        public void StopDeviceManager()
        {
            // Each manager's event receiving is stopped before its main control manager is
            // disposed.
            foreach (SortDeviceManager manager in m_DeviceManager)
            {
                manager.StopReceiveEventControl();
                manager.MainControlManager.Dispose();
            }
            // Once the list is cleared, a later CreateDeviceManager call builds new managers for
            // every version, because none is found to reuse.
            m_DeviceManager.Clear();
        }

        #endregion

        #region Private Function
        /// <summary>
        /// OpenAPI設定情報読み込み
        /// </summary>
        /// <param name="settingFilePath">OpenAPI設定ファイルパス</param>
        private void OpenAPISettingLoad(string settingFilePath)
        {
            // A missing OpenAPI setting file stops start-up with an ApplicationException that
            // names the path.
            if (!File.Exists(settingFilePath))
            {
                throw new ApplicationException(
                    string.Format("{0}がありません。", settingFilePath));
            }

            // Clears the read-only flag before opening the file. A FileStream opened with only
            // FileMode.Open asks for read and write access, which a read-only file refuses.
            File.SetAttributes(settingFilePath, FileAttributes.Normal);

            // Deserialisation replaces the whole OpenAPISetting object, so the empty default made
            // in the constructor is dropped. XML elements that are missing keep the values the
            // type itself gives its fields.
            XmlSerializer xs = new XmlSerializer(typeof(OpenAPISetting));
            using (FileStream fs = new FileStream(settingFilePath, FileMode.Open))
            {
                this.m_OpenAPISetting = (OpenAPISetting)xs.Deserialize(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// アプリケーション設定情報読み込み
        /// </summary>
        /// <param name="settingFilePath">アプリケーション設定ファイルパス</param>
        private void ApplicationSettingLoad(string settingFilePath)
        {
            // Same rule as for the OpenAPI settings: a missing file stops start-up with an
            // ApplicationException that names the path.
            if (!File.Exists(settingFilePath))
            {
                throw new ApplicationException(
                    string.Format("{0}がありません。", settingFilePath));
            }

            // Clears the read-only flag for the same reason: the FileStream below asks for read
            // and write access.
            File.SetAttributes(settingFilePath, FileAttributes.Normal);

            XmlSerializer xs = new XmlSerializer(typeof(ApplicationSetting));
            using (FileStream fs = new FileStream(settingFilePath, FileMode.Open))
            {
                // The loaded object replaces the constructor default. Initialize then lays the
                // registry FTP values over it and checks it a second time.
                m_ApplicationSetting = (ApplicationSetting)xs.Deserialize(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// セットアップアプリケーション設定情報読み込み
        /// </summary>
        /// <param name="settingFilePath">セットアップアプリケーション設定ファイルパス</param>
        private void SetUpApplicationSettingLoad(string settingFilePath)
        {
            // A missing setup file stops start-up before any OpenAPI or application setting is
            // read.
            if (!File.Exists(settingFilePath))
            {
                throw new ApplicationException(
                    string.Format("{0}がありません。", settingFilePath));
            }

            // Clears the read-only flag for the same reason: the FileStream below asks for read
            // and write access.
            File.SetAttributes(settingFilePath, FileAttributes.Normal);

            XmlSerializer xs = new XmlSerializer(typeof(SetupApplicationSetting));
            using (FileStream fs = new FileStream(settingFilePath, FileMode.Open))
            {
                // CheckSetUpApplicationSetting normalises this object right after it is read.
                m_SetupApplicationSetting = (SetupApplicationSetting)xs.Deserialize(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// OpenAPI設定情報正規化
        /// </summary>
        private void CheckOpenAPISetting()
        {
            // ログファイルパス設定
            if (m_OpenAPISetting.OpenAPILogFilePath == null)
            {
                // The default is built from the base directory, so it is already absolute and the
                // rooted check below leaves it unchanged.
                this.m_OpenAPISetting.OpenAPILogFilePath = AppDomain.CurrentDomain.BaseDirectory + DEFAULT_OPENAPILOGFOLDER;
            }
            // Makes sure the log path ends in a separator, e.g. "C:\Log" becomes "C:\Log\". The
            // check reads the last character, so the path must not be empty.
            if (m_OpenAPISetting.OpenAPILogFilePath.Substring(m_OpenAPISetting.OpenAPILogFilePath.Length - 1) != Path.DirectorySeparatorChar.ToString())
            {
                m_OpenAPISetting.OpenAPILogFilePath += Path.DirectorySeparatorChar.ToString();
            }
            // A relative log path is resolved against the application base directory.
            if (!Path.IsPathRooted(m_OpenAPISetting.OpenAPILogFilePath))
            {
                // For example, "Log\" becomes the base directory followed by "Log\". The separator
                // was added first, so the joined path keeps it.
                m_OpenAPISetting.OpenAPILogFilePath =
                    AppDomain.CurrentDomain.BaseDirectory + m_OpenAPISetting.OpenAPILogFilePath;
            }
            // Because the path now ends in a separator, GetDirectoryName gives back the log folder
            // itself. The trailing separator is then added again before the folder is created if
            // it is missing.
            string tempDir = Path.GetDirectoryName(this.m_OpenAPISetting.OpenAPILogFilePath);
            if (tempDir.Substring(tempDir.Length - 1) != Path.DirectorySeparatorChar.ToString())
            {
                tempDir += Path.DirectorySeparatorChar.ToString();
            }
            if (!Directory.Exists(tempDir))
            {
                // CreateDirectory also creates any missing parent folders of the log folder.
                Directory.CreateDirectory(tempDir);
            }

            // ログ出力種別が範囲外なら1:エラーログのみ出力
            if (m_OpenAPISetting.OpenAPILogOutputType < (int)EnumLogOutputType.ERROR ||
                m_OpenAPISetting.OpenAPILogOutputType > (int)EnumLogOutputType.ALL)
            {
                // For example, a value above ALL or below ERROR becomes ERROR. Any value inside
                // the range is kept as it is.
                m_OpenAPISetting.OpenAPILogOutputType = (int)EnumLogOutputType.ERROR;
            }

            // Depends on ProfessionalDataAccess, which Initialize sets up before this check runs.
            SSLInfo sslInfo = ProfessionalDataAccess.SelectSSLInfo();

            // 受信SSLリクエストの受信可否
            m_OpenAPISetting.IsRecvSsl = sslInfo.IsSSLFunction;

            // 証明書ファイルパスが未設定ならエラー
            if (m_OpenAPISetting.CertificateFilePath == null ||
                m_OpenAPISetting.CertificateFilePath == "")
            {
                // A null or empty certificate path stops start-up. The log path, by contrast,
                // falls back to a default.
                throw new ApplicationException(
                    "CheckOpenAPISetting : 証明書ファイルパスが未設定です。");
            }
            if (!Path.IsPathRooted(m_OpenAPISetting.CertificateFilePath))
            {
                // A relative certificate path is resolved against the base directory, like the log
                // path, before the file's existence is checked.
                m_OpenAPISetting.CertificateFilePath =
                    AppDomain.CurrentDomain.BaseDirectory + m_OpenAPISetting.CertificateFilePath;
            }
            // 証明書ファイルが指定で存在しなければエラー
            if (!File.Exists(m_OpenAPISetting.CertificateFilePath))
            {
                // A missing certificate file stops start-up. The message carries the resolved
                // path, so it shows where the file was looked for.
                throw new ApplicationException(
                    string.Format("CheckOpenAPISetting : 証明書が存在しません。filePath={0}",
                    m_OpenAPISetting.CertificateFilePath));
            }

            // RecvTimeout cannot be less than 60000. Smaller values, including 0 and negative
            // numbers, are raised to 60000.
            if (this.m_OpenAPISetting.RecvTimeout < DEFAULT_RECV_TIMER)
            {      //最低時間以下の場合は最低時間を設定
                this.m_OpenAPISetting.RecvTimeout = DEFAULT_RECV_TIMER;
            }
            // Runs last, after all other checks, so a port clash is reported only once the
            // settings themselves are valid.
            CheckPortUsing(m_SetupApplicationSetting.SetupScanDSetting.ServerPortNo);
        }

        /// <summary>
        /// セットアップアプリケーション設定情報正規化
        /// </summary>
        private void CheckSetUpApplicationSetting()
        {
            //ログフォルダ相対パスの値チェック
            if (m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath == null ||
                Path.IsPathRooted(m_SetupApplicationSetting.
                SetupCommonSetting.ApLogFilePath))
            {
                // Normalises the setup settings in place. The AP log folder must be a relative
                // name, and null or absolute values fall back to the default name. SSL and
                // job-notify modes above 2 become 1. The timeout is clamped to 10..300, so 5
                // becomes 10 and 500 becomes 300. The job-notify SSL mode is reset only when job
                // notification, already normalised by then, equals 1.
                m_SetupApplicationSetting.
                    SetupCommonSetting.ApLogFilePath = DEFAULT_APLOGFOLDER;
            }

            // The combined path is used only to create the folder. The setting itself keeps the
            // relative name.
            string apLogPath = Path.Combine(
                @AppDomain.CurrentDomain.BaseDirectory,
                m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath);
            // Adds a trailing separator when missing, so the existence check and CreateDirectory
            // get the folder path in one form.
            if (apLogPath.Substring(apLogPath.Length - 1) != Path.DirectorySeparatorChar.ToString())
            {
                apLogPath = apLogPath + Path.DirectorySeparatorChar.ToString();
            }
            if (!Directory.Exists(apLogPath))
            {
                Directory.CreateDirectory(apLogPath);
            }

            //SSLモードの値チェック
            if (m_SetupApplicationSetting.SetupScanDSetting.ServerSslSetting > 2)
                m_SetupApplicationSetting.SetupScanDSetting.ServerSslSetting = 1;

            //ジョブ通知設定の値チェック
            if (m_SetupApplicationSetting.SetupScanDSetting.JobNotifySetting > 2)
                m_SetupApplicationSetting.SetupScanDSetting.JobNotifySetting = 1;

            //タイムアウトの値チェック
            if (m_SetupApplicationSetting.SetupScanDSetting.Timeout < 10)
                m_SetupApplicationSetting.SetupScanDSetting.Timeout = 10;
            else if (m_SetupApplicationSetting.SetupScanDSetting.Timeout > 300)
                m_SetupApplicationSetting.SetupScanDSetting.Timeout = 300;

            //ジョブ通知設定使わない場合はSSLは使わないんで、１　しておこう。
            if (m_SetupApplicationSetting.SetupScanDSetting.JobNotifySetting == 1 &&
                m_SetupApplicationSetting.SetupScanDSetting.JobNotifySslSetting > 2)
                m_SetupApplicationSetting.SetupScanDSetting.JobNotifySslSetting = 1;
        }

        /// <summary>
        /// アプリケーション設定情報正規化
        /// </summary>
        private void CheckApplicationSetting()
        {
            // ログ出力あり？
            if (m_ApplicationSetting.LogOutputType !=
                EnumApLogOutputType.NONE)
            {
                // ログ出力先が未設定ならデフォルト設定
                if (m_ApplicationSetting.LogFilePath == null)
                {
                    // This whole folder block runs only when logging is not NONE. With NONE, a
                    // missing LogFilePath stays null.
                    this.m_ApplicationSetting.LogFilePath =
                        AppDomain.CurrentDomain.BaseDirectory + DEFAULT_APLOGFOLDER;
                }
                // 絶対パスでないなら相対パスを補完
                if (!Path.IsPathRooted(m_ApplicationSetting.LogFilePath))
                {
                    // A relative folder is resolved against the base directory before the trailing
                    // separator is added.
                    m_ApplicationSetting.LogFilePath =
                        AppDomain.CurrentDomain.BaseDirectory + m_ApplicationSetting.LogFilePath;
                }
                if (m_ApplicationSetting.LogFilePath.Substring(m_ApplicationSetting.LogFilePath.Length - 1) != Path.DirectorySeparatorChar.ToString())
                {
                    // The separator lets LogControl.Output receive a folder path that already ends
                    // in a separator.
                    m_ApplicationSetting.LogFilePath += Path.DirectorySeparatorChar.ToString();
                }
                if (!Directory.Exists(m_ApplicationSetting.LogFilePath))
                {
                    // The folder is created here, before the range check below. An out-of-range
                    // type still leaves the folder in place.
                    Directory.CreateDirectory(m_ApplicationSetting.LogFilePath);
                }

                // ログ出力種別が範囲外ならログ出力なし
                if (m_ApplicationSetting.LogOutputType < EnumApLogOutputType.NONE ||
                    m_ApplicationSetting.LogOutputType > EnumApLogOutputType.INFORMATION)
                {
                    // This range check sits inside the not-NONE branch. An out-of-range value
                    // turns logging off for the rest of the run, because Output compares against
                    // NONE from then on.
                    m_ApplicationSetting.LogOutputType = EnumApLogOutputType.NONE;
                }
            }

            // プロトコル種別を設定
            m_ApplicationSetting.ProtocolType = 1;
        }

        /// <summary>
        /// スキャン仕分け表示がカテゴリ選択かどうか
        /// </summary>
        public bool IsCategory()
        {
            // CreateCustomSetting uses this result to choose which folder rename ID list of a
            // button to read.
            return m_SortDataAccess.ScanSortSetting.ScanSortDisplay
                == Convert.ToInt32(EnumSortDisplayType.CATEGORY);
        }

        /// <summary>
        /// スキャン仕分け設定情報を取得
        /// </summary>
        public ScanSortSetting GetScanSortSetting()
        {
            // Needs Initialize to have created the sort data access first, or this line meets a
            // null field.
            return m_SortDataAccess.ScanSortSetting;
        }

        /// <summary>
        /// クライアントの認証方法情報の取得
        /// </summary>
        /// <param name="apInfo">アプリケーション情報</param>
        /// <returns>認証方法</returns>
        public EnumAuthenticationType GetAuthType(ApplicationRegistration apInfo)
        {
            // Always returns DEVPARAM. The registration argument is not read.
            return EnumAuthenticationType.DEVPARAM;
        }

        /// <summary>
        /// クライアントのアプリケーションタイプ取得
        /// </summary>
        /// <param name="apInfo">アプリケーション情報</param>
        /// <returns>アプリケーションタイプ情報</returns>
        public EnumApplicationType GetApplicationType(ApplicationRegistration apInfo)
        {
            // Always returns CATEGORY_JOBTICKET, the type SearchScreen builds screens for. The
            // registration argument is not read.
            return EnumApplicationType.CATEGORY_JOBTICKET;
        }

        /// <summary>
        /// 使用用途ボタンJobTicket生成
        /// </summary>
        /// <param name="apNo">アプリケーション番号</param>
        public List<JobTicketData> CreateJobTicketList(string apNo, string node, SessionInfo session)
        {
            List<JobTicketData> ticketList = new List<JobTicketData>();

            // Returns an empty list, not null, when the application number and node have no
            // registration, so callers can iterate the result directly.
            RegistrationInfo regInfo = m_PanelControlDataAccess.GetRegistrationInfo(apNo, node);
            if (regInfo == null)
            {
                return ticketList;
            }

            //コンボに表示する使用用途ボタン情報を取得し、JobTicketを生成します
            MFPInfo info = m_PanelControlDataAccess.GetMFPInfo(apNo, node);
            // The device info is found with the same number and node as the registration. Its
            // study flag picks one of the two ordering branches below.
            Boolean useStudyFunction = info.IsStudyFunction;
            //コンボに表示する使用ボタンの一覧を取得
            List<String> btnIDList = new List<String>();
            // btnIDList keeps the registered button IDs in their stored order. Both branches and
            // the ticket ID numbering read this list.
            for (int idx = 0; idx < regInfo.UseButtonList.Count; idx++)
            {
                String btnID = regInfo.UseButtonList[idx];
                btnIDList.Add(btnID);
            }

            UseButton btnData = null;
            // Used only when study ordering is off. It counts only the buttons that were actually
            // found, so a missing button does not leave a gap in the IDs.
            int ticketID = 1;
            // Only the study branch uses ary.
            ArrayList ary = new ArrayList();

            // With the study function on, the buttons are shown in order of use count. Before
            // sorting, the stored study list is brought into line with the current button list:
            // missing buttons are added with a count of 0 and deleted buttons are removed.
            if (useStudyFunction)
            {
                //JobTicket学習データがない場合、JobTicket学習データを全ボタン分作成
                if (regInfo.UseButtonStudyDataList.Count == 0)
                {
                    // For example, buttons A, B and C with no study data give three entries with
                    // count 0. The comparer then puts them in DataID order, because all the counts
                    // tie.
                    foreach (String buttonID in btnIDList)
                    {
                        StudyData data = new StudyData();
                        data.Count = 0;
                        data.DataID = buttonID;
                        regInfo.UseButtonStudyDataList.Add(data);
                    }
                }
                else
                {
                    //JobTicket学習データに存在しない使用ボタンIDが存在する場合は、
                    //JobTicket学習データを作成します。
                    foreach (String buttonID in btnIDList)
                    {
                        bool isExist = false;
                        foreach (StudyData data in regInfo.UseButtonStudyDataList)
                        {
                            if (data.DataID == buttonID)
                            {
                                isExist = true;
                                break;
                            }
                        }
                        //ボタンIDが存在しない場合はデータを作成
                        if (!isExist)
                        {
                            // A new button starts at count 0, so the descending sort places it
                            // after every button that has a positive count.
                            StudyData studyData = new StudyData();
                            studyData.Count = 0;
                            studyData.DataID = buttonID;
                            regInfo.UseButtonStudyDataList.Add(studyData);
                        }
                    }
                    //JobTicket学習データの中に削除された使用用途ボタンのデータがあるかどうかを確認
                    //あった場合はJobTicket学習データリストから削除する。
                    {
                        List<Int32> removeList = new List<Int32>();
                        // Walks the study list from the end, so the indexes are collected in
                        // descending order. Removing them in that order leaves the lower indexes
                        // in place. For example, stale entries at 4 and 1 are removed as 4 and
                        // then 1. If they were removed as 1 and then 4, the second removal would
                        // hit the wrong item or run past the end.
                        for (int idx = regInfo.UseButtonStudyDataList.Count; idx > 0; idx--)
                        {
                            if (!btnIDList.Contains(regInfo.UseButtonStudyDataList[idx - 1].DataID))
                            {
                                //Listのindexは0からはじまり、
                                //regInfo.UseButtonStudyDataList.Countは0からはじまらない。
                                //よって-1が必要。
                                removeList.Add((idx - 1));
                            }
                        }
                        // removeList is already in descending order, so each RemoveAt only shifts
                        // items the loop has finished with.
                        foreach (Int32 idx in removeList)
                        {
                            regInfo.UseButtonStudyDataList.RemoveAt(idx);
                        }
                    }
                }

                //JobTicketリスト作成
                //JobTicket学習データリストをコピー
                foreach (StudyData data in regInfo.UseButtonStudyDataList)
                {
                    // The sort works on a copy in an ArrayList, so the order of
                    // regInfo.UseButtonStudyDataList itself is left unchanged.
                    ary.Add(data);
                }
                //指定の順序でJobTicket学習データリストをソート
                IComparer compare = new UseButtonStudyCountCompare();
                // For example, counts A=3, B=7, C=3 sort to B, A, C. B leads on count, and A comes
                // before C on DataID.
                ary.Sort(compare);
                //ソートされた順にJobTicket学習データリストからデータを取得して、該当する使用用途ボタンのJobTicketを生成します
                foreach (StudyData data in ary)
                {
                    //使用用途ボタンの情報を取得する
                    btnData = m_PanelControlDataAccess.GetUseButton(data.DataID);
                    // A button the data access cannot find is logged and skipped. The ticket list
                    // can then be shorter than the study list.
                    if (btnData != null)
                    {
                        //JobTicketIDを指定したIDで作成
                        Int32 addID = 1;
                        // The ticket ID is the button's 1-based position in UseButtonList, not its
                        // place in the sorted order. A button keeps the same ID, such as "003" for
                        // the third button, however often it is used. That lets the session cache
                        // below find it again.
                        foreach (String buttonID in btnIDList)
                        {
                            // For example, with btnIDList [X, Y, Z] and DataID Z, addID ends at 3
                            // and the key is "003".
                            if (buttonID == data.DataID)
                            {
                                break;
                            }
                            addID++;
                        }
                        //すでにJobTicketデータが作成されている場合はそれを再利用する(public key対応)。
                        if (session.JobTicketData.ContainsKey(addID.ToString().PadLeft(3, '0')))
                        {
                            // A cached ticket is reused unchanged. Its icon was set when it was
                            // first built, and SetIconNo is not run on it again.
                            ticketList.Add((JobTicketData)session.JobTicketData[addID.ToString().PadLeft(3, '0')]);
                        }
                        else
                        {
                            // UseBtnToJobTicketData stores the new ticket in the session before
                            // returning. A later call in the same session finds it in the cache
                            // check above.
                            JobTicketData ticketData = UseBtnToJobTicketData(btnData, addID.ToString(), session);
                            if (ticketData != null)
                            {
                                //IconNoをJobTicketに設定
                                SetIconNo(info, btnData, ref ticketData);
                                // The list order follows the sorted study order, while each ID
                                // follows the button's stored position.
                                ticketList.Add(ticketData);
                            }
                        }
                    }
                    else
                    {
                        Output(EnumApLogOutputType.ERROR,
                            String.Format("指定された使用用途ボタンが取得出来ませんでした。ID={0}", data.DataID));
                    }
                }
            }
            else
            {
                //指定の使用用途ボタンIDから該当する使用用途ボタンのJobTicketを生成します
                foreach (String useBtnID in btnIDList)
                {
                    //使用用途ボタンの情報を取得する
                    btnData = m_PanelControlDataAccess.GetUseButton(useBtnID);
                    if (btnData != null)
                    {
                        //すでにJobTicketデータが作成されている場合はそれを再利用する(public key対応)。
                        if (session.JobTicketData.ContainsKey(ticketID.ToString().PadLeft(3, '0')))
                        {
                            // The key uses the same three-digit padding as UseBtnToJobTicketData,
                            // so ticketID 2 looks up "002".
                            ticketList.Add((JobTicketData)session.JobTicketData[ticketID.ToString().PadLeft(3, '0')]);
                        }
                        else
                        {
                            // The unpadded number is passed in, and UseBtnToJobTicketData pads it
                            // to three digits.
                            JobTicketData ticketData = UseBtnToJobTicketData(btnData, ticketID.ToString(), session);
                            if (ticketData != null)
                            {
                                //IconNoをJobTicketに設定
                                SetIconNo(info, btnData, ref ticketData);
                                ticketList.Add(ticketData);
                            }
                        }
                        // Advances only after a button was found. IDs stay consecutive among the
                        // buttons that exist, e.g. 001, 002, 003 even if a stored ID in between
                        // could not be read.
                        ticketID++;
                    }
                    else
                    {
                        Output(EnumApLogOutputType.ERROR,
                            String.Format("指定された使用用途ボタンが取得出来ませんでした。ID={0}", useBtnID));
                    }
                }
            }

            // Either branch can return fewer tickets than there are buttons. The result is never
            // null.
            return ticketList;
        }
        /// <summary>
        /// IconNoを設定
        /// </summary>
        /// <param name="mfpInfo"></param>
        /// <param name="btnData"></param>
        /// <param name="ticket"></param>
        protected void SetIconNo(MFPInfo mfpInfo, UseButton btnData, ref JobTicketData ticket)
        {
            // The ticket keeps no Icon when the device has no icon list or no icon matches the ID
            // from the colour.
            if (mfpInfo.IconList == null || mfpInfo.IconList.Count == 0)
            {
                return;
            }

            // The button colour picks an icon ID, for example DEPARTMENT gives MFP6. The device's
            // icon list then maps that ID to the icon number the ticket carries.
            int iconID = ConvertColorToIconId(btnData.Color);
            IconInfo iconInfo = FindIconInfoByIconId(mfpInfo, iconID);

            if (iconInfo != null)
            {

                // A new Icon object replaces any the ticket had, and only its No is filled.
                ticket.Icon = new Icon();
                ticket.Icon.No = iconInfo.IconNo;
            }
        }
        /// <summary>
        /// IconIDからIconInfoを取得
        /// </summary>
        /// <param name="mfpInfo"></param>
        /// <param name="iconId"></param>
        /// <returns></returns>
        protected IconInfo FindIconInfoByIconId(MFPInfo mfpInfo, int iconId)
        {
            // Returns the first icon whose IconID matches, or null if none does.
            return mfpInfo.IconList.Find((micf) =>
            {
                return micf.IconID == iconId;
            });
        }
        /// <summary>
        /// 使用用途ボタンのカラー設定からIconIDへの変換
        /// </summary>
        /// <param name="Color"></param>
        /// <returns></returns>
        protected int ConvertColorToIconId(int Color)
        {
            // Any colour value not listed in the switch is given the MFP5 icon, the same as
            // CORPORATION.
            int iconID = (int)EnumIconID.MFP5;
            switch (Color)
            {
                case (int)EnumButtonColor.CORPORATION:  //会社便
                    iconID = (int)EnumIconID.MFP5;
                    break;
                case (int)EnumButtonColor.DEPARTMENT:   //部門便
                    iconID = (int)EnumIconID.MFP6;
                    break;
                case (int)EnumButtonColor.CLIENT:       //取引先便
                    iconID = (int)EnumIconID.MFP4;
                    break;
                case (int)EnumButtonColor.MY: //個人便
                    iconID = (int)EnumIconID.MFP7;
                    break;
            }

            return iconID;
        }
        /// <summary>
        /// 使用用途ボタンをJobTicketに変換
        /// </summary>
        /// <param name="btnData">使用用途ボタン情報</param>
        /// <returns>JobTicket</returns>
        public JobTicketData UseBtnToJobTicketData(UseButton btnData,
            String ticketID, SessionInfo session)
        {
            // The ID must be set before CreateCustomSetting runs, because the custom setting ID is
            // built from the padded ticket ID.
            JobTicketData data = new JobTicketData();

            //ScanSetting
            data.ScanSetting = CreateScanSetting(btnData);

            //JobTicket ID
            data.ID = ticketID.PadLeft(3, '0'); //数字2桁の場合もエラー発生するため3桁にする

            //JobTicket Name
            data.Name = btnData.ScanBtnName;

            //CustomSetting
            string customID = "CST_" + data.ID;
            // For example, ticket ID "003" gives custom ID "CST_003".
            data.CustomSetting =
                CreateCustomSetting(btnData, customID, session);

            // Dictionary-style Add puts the new ticket in the session cache. Callers check
            // ContainsKey first, so the same ID is not built twice within one session.
            session.JobTicketData.Add(data.ID, data);

            // The returned ticket is the same object now held in the session cache.
            return data;
        }

        /// <summary>
        /// CustomSetting作成
        /// </summary>
        /// <param name="btnData"></param>
        /// <param name="customID"></param>
        /// <returns></returns>
        public CustomSetting CreateCustomSetting(UseButton btnData, string customID,
            SessionInfo session)
        {
            // Name, interlock, ID and type are set first. They are all that is returned when
            // rename is off or no rename elements exist.
            SortCustomSetting setting = new SortCustomSetting();
            // The name text is message 3 of the JOB screen, type CTL, in the session's language.
            setting.Name = GetMessage(EnumErrorScreenID.JOB, 3, EnumErrorType.CTL, session);
            setting.Interlock = "2";
            setting.ID = customID;
            setting.Type = "2";

            //リネームが無効な場合はリネーム情報は無し
            if (!m_PanelControlDataAccess.GetMFPInfo(session.ApRegistrationInfo.No,
                session.ApRegistrationInfo.Node).ScanSetting.IsRenameEnable)
            {
                // With rename off, FileRenameEnable and the folder lists stay unset.
                // CreateCustomSettingControl checks the same device flag and does not read them
                // then.
                return setting;
            }
            // If there are no rename elements at all, the error is logged and the setting is
            // returned without rename data.
            if (m_SortDataAccess.SelectScanRenameElement() == null
                || m_SortDataAccess.SelectScanRenameElement().Count <= 0)
            {
                Output(EnumApLogOutputType.ERROR, "リネームリストが存在しません。");
                return setting;
            }

            // IsRenameEnable is true whenever this point is reached, because the false case
            // returned above.
            if (m_PanelControlDataAccess.GetMFPInfo(session.ApRegistrationInfo.No,
                session.ApRegistrationInfo.Node).ScanSetting.IsRenameEnable)
            {
                setting.FileRenameEnable = true;

                //ファイル名
                if (!String.IsNullOrEmpty(btnData.ReNameIDFile))
                {
                    //今までのリネーム情報を取得する
                    List<CombinationElement> clst =
                        m_SortDataAccess.SelectFileReNameList(btnData.ReNameIDFile);

                    //"00000000"などの値を持っているReNameElementをクリアして、新しく作る
                    setting.FileRenameElement =
                        m_SortDataAccess.SelectSortedFileRenameElement(clst);
                    // Rename data is read for the scan folder type. When the button has no file
                    // rename ID, an empty ReNameList is set instead, so FileRenameData is not null
                    // in either case.
                    setting.FileRenameData =
                        m_SortDataAccess.GetRenameData(btnData.ReNameIDFile,
                        EnumCheckFolderType.Scan);
                }
                else
                {
                    //ReNameIDFileがなかった場合の初期設定
                    setting.FileRenameElement = m_SortDataAccess.
                        SelectScanRenameElement();

                    setting.FileRenameData = new ReNameList();
                }

                //フォルダ名
                setting.FolderRenameEnable = true;
                // In category display mode the folder rename IDs come from ReNameIDFolderList2;
                // otherwise they come from RenameIDFolderList.
                if (IsCategory())
                {
                    SetupFolderRenameSetting(btnData, setting, btnData.ReNameIDFolderList2);
                }
                else
                {
                    SetupFolderRenameSetting(btnData, setting, btnData.RenameIDFolderList);
                }
            }

            return setting;
        }

        /// <summary>
        /// SortCustomSettingにリネーム情報を設定する
        /// </summary>
        private void SetupFolderRenameSetting(UseButton btnData, SortCustomSetting setting,
            List<string> renameIDFolderList)
        {
            // Both lists start empty for every call. When IsReNameFolder is false, they are filled
            // only by the padding to five below.
            setting.FolderRenameElementList = new ArrayList();
            // The element list is an untyped ArrayList. CreateCustomSettingControl casts each slot
            // back to List<RenameElement>, so every value added here must be of that type.
            setting.FolderRenameDataList = new List<ReNameList>();
            // With folder rename off, the ID list passed in is not read.
            if (btnData.IsReNameFolder)
            {
                //フォルダ選択した時の処理
                foreach (string renameID in renameIDFolderList)
                {
                    //リネームファイルの情報を使ってフォルダ名を取得
                    if (renameID != "" && renameID != null)
                    {
                        //今までのリネーム情報を取得する
                        List<CombinationElement> renameList =
                            m_SortDataAccess.SelectFileReNameList(renameID);

                        //Ruleが見つからない場合はデフォルトの状態で作成しなければならない
                        if (renameList.Count == 0)
                        {
                            // Logs two error lines, then fills this slot with the default folder
                            // choices and empty data. The slots therefore stay in step with the ID
                            // list.
                            Output(EnumApLogOutputType.ERROR,
                                string.Format("リネームIDはありますが、リネームIDにひもづくリネームルール(ReNameSettingList)がありません。リネームID：{0}", renameID));
                            Output(EnumApLogOutputType.ERROR,
                                string.Format("デフォルトの状態でカスタムセッティングコントロールを作成します。"));
                            //リネームIDには取得するリスト用にはdefaultのを入れておき、
                            //取得出来た時点で正しいIDが入る
                            setting.FolderRenameElementList.Add(m_SortDataAccess.SelectScanRenameElementFolder());
                            //リネーム情報の何も設定されていない場合を入れておく
                            setting.FolderRenameDataList.Add(new ReNameList());
                        }
                        else
                        {
                            //リネームリストの選択肢を取得
                            //"00000000"などの値を持っているReNameElementをクリアして、新しく作る
                            setting.FolderRenameElementList.Add(m_SortDataAccess.SelectSortedFileRenameElement(renameList));

                            //リネーム状態保存情報からフォルダ名入力情報を取得する
                            ReNameList readList = m_SortDataAccess.GetRenameData(renameID,
                                EnumCheckFolderType.Scan);
                            // This slot's data comes from the stored rename state for this rename
                            // ID.
                            setting.FolderRenameDataList.Add(readList);
                        }
                    }
                    else
                    {
                        //リネームリストの選択肢を取得
                        setting.FolderRenameElementList.Add(
                            m_SortDataAccess.SelectScanRenameElementFolder());
                        //リネーム情報の何も設定されていない場合を入れておく
                        setting.FolderRenameDataList.Add(new ReNameList());
                    }
                }
            }

            // Pads the folder lists to exactly five slots, so the control builder can index folder
            // positions 0 to 4. Each padded slot holds the default folder choices and an empty
            // ReNameList. The two lists always grow together, so they keep the same count.
            if (setting.FolderRenameElementList.Count != 5)
            {
                //リネームリストの選択肢を取得
                while (setting.FolderRenameElementList.Count != 5)
                {
                    // For example, two IDs fill slots 0 and 1, and this loop adds default slots 2
                    // to 4.
                    setting.FolderRenameElementList.Add(
                        m_SortDataAccess.SelectScanRenameElementFolder());
                    //リネーム情報の何も設定されていない場合を入れておく
                    setting.FolderRenameDataList.Add(new ReNameList());
                }
            }
        }

        /// <summary>
        /// スキャン設定を作成する
        /// </summary>
        /// <param name="btnData">ボタン情報</param>
        /// <returns>作成したスキャン設定クラス</returns>
        public ScanSetting CreateScanSetting(UseButton btnData)
        {
            // A new ScanSetting is made for each ticket that is not yet cached in the session.
            ScanSetting setting = new ScanSetting();

            //ScanSort設定情報を取得
            ScanSortSetting scanSortSetting = SortDataAccess.ScanSortSetting;

            // The DPI lock flag sets one shared Protect value for the colour, file type and
            // resolution settings.
            String protect = String.Empty;
            if (scanSortSetting.DpiLockFlag)
            {
                // The protect value, like every option value below, is the enum's integer value
                // written as text.
                protect = ((int)EnumProtect.ON).ToString();
            }
            else
            {
                protect = ((int)EnumProtect.OFF).ToString();
            }

            // Entry is set to ALLOW for every button.
            setting.Entry = ((int)EnumEntry.ALLOW).ToString();
            setting.ColorSetting = new ColorSetting();
            setting.ColorSetting.ColorSelectionItem = new ColorSelectionItem();
            setting.ColorSetting.ColorSelectionItem.ColorModeList = new ColorModeList();
            setting.ColorSetting.Protect = protect;
            // The button's Color value is sent as the default colour mode and also chooses the
            // icon in ConvertColorToIconId.
            setting.ColorSetting.Value = btnData.Color.ToString();
            // The order of the colour mode list is fixed and does not depend on the button. Only
            // the default Value above comes from the button.
            setting.ColorSetting.ColorSelectionItem.ColorModeList.ColorMode = new String[]{
                ((int)EnumColorMode.MONO).ToString(),
                ((int)EnumColorMode.FULLCOLOR).ToString(),
                ((int)EnumColorMode.AUTO).ToString(),
                ((int)EnumColorMode.GRAYSCALE).ToString(),
                ((int)EnumColorMode.MONO2).ToString()
            };
            // ArraySize is the option count as a string: "5" for colour modes, "4" for file types
            // and "4" for resolutions. It is taken from each array's length, so it stays correct
            // if an option is added.
            setting.ColorSetting.ColorSelectionItem.ColorModeList.ArraySize =
                setting.ColorSetting.ColorSelectionItem.ColorModeList.ColorMode.Length.ToString();
            setting.FileTypeSetting = new FileTypeSetting();
            setting.FileTypeSetting.Protect = protect;
            setting.FileTypeSetting.FileTypeSelectionItem = new FileTypeSelectionItem();
            setting.FileTypeSetting.FileTypeSelectionItem.FileTypeList = new FileTypeList();
            // The file type default comes straight from the button, as the colour and resolution
            // defaults do.
            setting.FileTypeSetting.Value = btnData.FileType.ToString();
            setting.FileTypeSetting.FileTypeSelectionItem.FileTypeList.FileType = new string[]{
                ((int)EnumFileType.PDF).ToString(),
                ((int)EnumFileType.TIFF).ToString(),
                ((int)EnumFileType.COMPACT_PDF).ToString(),
                ((int)EnumFileType.PDF_A).ToString()
            };
            setting.FileTypeSetting.FileTypeSelectionItem.FileTypeList.ArraySize =
                setting.FileTypeSetting.FileTypeSelectionItem.FileTypeList.FileType.Length.ToString();
            setting.ResolutionSetting = new ResolutionSetting();
            setting.ResolutionSetting.Protect = protect;
            setting.ResolutionSetting.ResolutionSelectionItem = new ResolutionSelectionItem();
            setting.ResolutionSetting.ResolutionSelectionItem.ResolutionList = new ResolutionList();
            setting.ResolutionSetting.Value = btnData.Resolution.ToString();
            setting.ResolutionSetting.ResolutionSelectionItem.ResolutionList.Resolution = new string[]{
                ((int)EnumResolution.DPI150X150).ToString(),
                ((int)EnumResolution.DPI200X200).ToString(),
                ((int)EnumResolution.DPI300X300).ToString(),
                ((int)EnumResolution.DPI600X600).ToString()
            };
            setting.ResolutionSetting.ResolutionSelectionItem.ResolutionList.ArraySize =
                setting.ResolutionSetting.ResolutionSelectionItem.ResolutionList.Resolution.Length.ToString();
            return setting;
        }

        /// <summary>
        /// カスタム選択画面で表示するカスタム項目を作成する
        /// </summary>
        public ControlAbstract[] CreateCustomSettingControl(JobTicketData jobTicket, SessionInfo session)
        {
            // With rename enabled, the result holds 14 controls in this order: the file selection,
            // three file comments, then five pairs of folder selection and folder text. CustomName
            // message numbers run from 1 to 14 in that order. The prompt messages are 15 for the
            // file selection, 17 for the comments, 16 for the folder selections and 18 for the
            // folder texts.
            List<ControlAbstract> res = new List<ControlAbstract>();

            // The as cast gives null for a custom setting of any other type. Tickets built by
            // UseBtnToJobTicketData carry a SortCustomSetting.
            SortCustomSetting setting = jobTicket.CustomSetting as SortCustomSetting;

            //ファイル名は仕分けフォルダ数に係わらず存在するので、先に生成する
            if (!m_PanelControlDataAccess.GetMFPInfo(session.ApRegistrationInfo.No,
                session.ApRegistrationInfo.Node).ScanSetting.IsRenameEnable)
            {
                //ファイル名
                TextControl stringFilenameNotReNameEnable = null;
                // With rename off, the screen gets a single static text control with ID "Dummy",
                // whose value is a fixed notice string.
                stringFilenameNotReNameEnable = new TextControl();
                stringFilenameNotReNameEnable.ID = "Dummy";
                stringFilenameNotReNameEnable.EditType = EnumEditType.STATIC;
                stringFilenameNotReNameEnable.MeaningType = EnumMeaningType.NONE;

                stringFilenameNotReNameEnable.UsageType = EnumUsageType.REQUIRED;
                stringFilenameNotReNameEnable.CustomName = "";
                stringFilenameNotReNameEnable.NameID = 0;
                stringFilenameNotReNameEnable.CheckValue = "";

                stringFilenameNotReNameEnable.Value = "リネーム機能は無効になっています";
                res.Add(stringFilenameNotReNameEnable);

                // No custom setting fields are read on this path.
                return res.ToArray();
            }

            //ファイル名
            StaticMultipleSelectionControl staticFilenameMultipleSelectionReNameEnable = null;
            staticFilenameMultipleSelectionReNameEnable = new StaticMultipleSelectionControl();
            // Each control ID is an enum member's name written as text, for example "CTL_RENFILE".
            staticFilenameMultipleSelectionReNameEnable.ID = EnumSortCustomControlID.CTL_RENFILE.ToString();
            staticFilenameMultipleSelectionReNameEnable.NameID = 0;

            staticFilenameMultipleSelectionReNameEnable.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 1, EnumErrorType.CTL, session);
            staticFilenameMultipleSelectionReNameEnable.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 15, EnumErrorType.PMA, session);
            staticFilenameMultipleSelectionReNameEnable.MeaningType = EnumMeaningType.NONE;
            staticFilenameMultipleSelectionReNameEnable.UsageType = EnumUsageType.REQUIRED;
            staticFilenameMultipleSelectionReNameEnable.EditType = EnumEditType.STATIC;

            staticFilenameMultipleSelectionReNameEnable.ListType = CONTROL_LISTTYPE;
            // Makes one selection per file rename element, using the element's No as the selection
            // ID and its Name as the label.
            staticFilenameMultipleSelectionReNameEnable.SelectionList = new Selection[setting.FileRenameElement.Count];
            for (int cnt = 0; cnt < setting.FileRenameElement.Count; cnt++)
            {
                staticFilenameMultipleSelectionReNameEnable.SelectionList[cnt] = new Selection();
                staticFilenameMultipleSelectionReNameEnable.SelectionList[cnt].ID =
                    setting.FileRenameElement[cnt].No.ToString();
                staticFilenameMultipleSelectionReNameEnable.SelectionList[cnt].Name =
                    setting.FileRenameElement[cnt].Name;
            }

            //現在のチェック状態を取得してセット
            if (setting.FileRenameData != null)
            {
                // Only checked items are collected, in list order, as their No values written as
                // text.
                ArrayList arry = new ArrayList();
                for (int cnt = 0; cnt < setting.FileRenameData.FileReNameList.Count; cnt++)
                {
                    //チェックが入っているものをvalueListに順番に入れていく
                    if (setting.FileRenameData.FileReNameList[cnt].IsChecked)
                    {
                        arry.Add(setting.FileRenameData.FileReNameList[cnt].No.ToString());
                    }
                }

                if (arry.Count > 0)
                {
                    // When nothing is checked, ValueList stays unset instead of being an empty
                    // array.
                    staticFilenameMultipleSelectionReNameEnable.ValueList =
                        (string[])arry.ToArray(typeof(string));
                }
            }

            res.Add(staticFilenameMultipleSelectionReNameEnable);

            //コメント１
            StringControl comment1 = null;
            comment1 = new StringControl();
            comment1.ID = EnumSortCustomControlID.CTL_RENFILE_ANY1.ToString();
            comment1.NameID = 0;

            comment1.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 2, EnumErrorType.CTL, session);
            comment1.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 17, EnumErrorType.PMA, session);
            comment1.MeaningType = EnumMeaningType.NONE;
            //任意文字列１も常に必須になる
            comment1.UsageType = EnumUsageType.REQUIRED;
            comment1.EditType = EnumEditType.STATIC;

            comment1.DisplayType = EnumDisplayType.NUMBER;
            comment1.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            comment1.Min = 0;
            // Each free-text field allows 0 to 122 characters (ANYSTRING_MAX_LENGTH).
            comment1.Max = ANYSTRING_MAX_LENGTH;

            // Each comment takes its text from the position in AnyStringList that matches it:
            // index 0, 1 or 2. If that entry is missing or null, the field is shown empty.
            if (setting.FileRenameData.AnyStringList.Count > 0
                && setting.FileRenameData.AnyStringList[0] != null)
            {
                comment1.Value = setting.FileRenameData.AnyStringList[0];
            }
            else
            {
                comment1.Value = "";
            }

            res.Add(comment1);

            //コメント２
            comment1 = null;
            // comment1 is reused for the second and third comments. Each is a new object, so the
            // controls already added to res do not change.
            comment1 = new StringControl();
            comment1.ID = EnumSortCustomControlID.CTL_RENFILE_ANY2.ToString();
            comment1.NameID = 0;

            comment1.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 3, EnumErrorType.CTL, session);
            comment1.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 17, EnumErrorType.PMA, session);
            comment1.MeaningType = EnumMeaningType.NONE;
            comment1.UsageType = EnumUsageType.REQUIRED;
            comment1.EditType = EnumEditType.STATIC;

            comment1.DisplayType = EnumDisplayType.NUMBER;
            comment1.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            comment1.Min = 0;
            comment1.Max = ANYSTRING_MAX_LENGTH;

            if (setting.FileRenameData.AnyStringList.Count > 1
                && setting.FileRenameData.AnyStringList[1] != null)
            {
                comment1.Value = setting.FileRenameData.AnyStringList[1];
            }
            else
            {
                comment1.Value = "";
            }

            res.Add(comment1);

            //コメント３
            comment1 = null;
            comment1 = new StringControl();
            comment1.ID = EnumSortCustomControlID.CTL_RENFILE_ANY3.ToString();
            comment1.NameID = 0;

            comment1.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 4, EnumErrorType.CTL, session);
            comment1.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 17, EnumErrorType.PMA, session);
            comment1.MeaningType = EnumMeaningType.NONE;
            comment1.UsageType = EnumUsageType.REQUIRED;
            comment1.EditType = EnumEditType.STATIC;

            comment1.DisplayType = EnumDisplayType.NUMBER;
            comment1.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            comment1.Min = 0;
            comment1.Max = ANYSTRING_MAX_LENGTH;

            if (setting.FileRenameData.AnyStringList.Count > 2
                && setting.FileRenameData.AnyStringList[2] != null)
            {
                comment1.Value = setting.FileRenameData.AnyStringList[2];
            }
            else
            {
                comment1.Value = "";
            }

            res.Add(comment1);

            //１つめのフォルダ名をつくる
            int checkIndex = 0;
            // Every folder selection control uses the size of the default folder element list as
            // its number of choices. The loops below read that many entries from each folder
            // slot's element list.
            int max = m_SortDataAccess.SelectScanRenameElementFolder().Count;

            //フォルダ名
            StaticMultipleSelectionControl staticFilenameMultipleSelectionReNameEnable1 = null;
            staticFilenameMultipleSelectionReNameEnable1 = new StaticMultipleSelectionControl();
            staticFilenameMultipleSelectionReNameEnable1.ID = EnumSortCustomControlID.CTL_RENFLD1.ToString();
            staticFilenameMultipleSelectionReNameEnable1.NameID = 0;

            staticFilenameMultipleSelectionReNameEnable1.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 5, EnumErrorType.CTL, session);
            staticFilenameMultipleSelectionReNameEnable1.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 16, EnumErrorType.PMA, session);
            staticFilenameMultipleSelectionReNameEnable1.MeaningType = EnumMeaningType.NONE;
            staticFilenameMultipleSelectionReNameEnable1.UsageType = EnumUsageType.REQUIRED;
            staticFilenameMultipleSelectionReNameEnable1.EditType = EnumEditType.STATIC;

            staticFilenameMultipleSelectionReNameEnable1.ListType = CONTROL_LISTTYPE;
            // The selection array takes its size from the default folder list, not from the size
            // of the slot's own list.
            staticFilenameMultipleSelectionReNameEnable1.SelectionList = new Selection[max];
            for (int cnt = 0; cnt < max; cnt++)
            {
                staticFilenameMultipleSelectionReNameEnable1.SelectionList[cnt] =
                    new Selection();
                // checkIndex is 0 here, so the first folder selection reads slot 0.
                List<RenameElement> elementList =
                    (List<RenameElement>)setting.FolderRenameElementList[checkIndex];
                staticFilenameMultipleSelectionReNameEnable1.SelectionList[cnt].ID =
                    elementList[cnt].No.ToString();
                staticFilenameMultipleSelectionReNameEnable1.SelectionList[cnt].Name =
                    (elementList)[cnt].Name;
            }

            // Each selection control restores its checked items from the folder data in the slot
            // currently picked by checkIndex.
            ReNameList readList = new ReNameList();
            // Slot 0 is read without a count check. SetupFolderRenameSetting has padded the list
            // to five slots, which covers it.
            readList = setting.FolderRenameDataList[checkIndex];

            //チェック状態を復元する
            ArrayList arry1 = new ArrayList();
            for (int cnt = 0; cnt < readList.FileReNameList.Count; cnt++)
            {
                //チェックが入っているものをvalueListに順番に入れていく
                if (readList.FileReNameList[cnt].IsChecked)
                {
                    arry1.Add(readList.FileReNameList[cnt].No.ToString());
                }
            }
            //１つでもチェックがあったら状態を設定
            if (arry1.Count > 0)
            {
                staticFilenameMultipleSelectionReNameEnable1.ValueList =
                    (string[])arry1.ToArray(typeof(string));
            }

            res.Add(staticFilenameMultipleSelectionReNameEnable1);

            //２つめのフォルダ名
            StringControl folderfilenameRenameStatic1 = new StringControl();
            folderfilenameRenameStatic1.ID = EnumSortCustomControlID.CTL_RENFLD1_ANY1.ToString();
            folderfilenameRenameStatic1.NameID = 0;

            folderfilenameRenameStatic1.CustomName = GetMessage(
                EnumErrorScreenID.CUSTOM, 10, EnumErrorType.CTL, session);
            folderfilenameRenameStatic1.Message = GetMessage(
                EnumErrorScreenID.CUSTOM, 18, EnumErrorType.PMA, session);
            folderfilenameRenameStatic1.MeaningType = EnumMeaningType.NONE;
            folderfilenameRenameStatic1.UsageType = EnumUsageType.REQUIRED;
            folderfilenameRenameStatic1.EditType = EnumEditType.STATIC;

            folderfilenameRenameStatic1.DisplayType = EnumDisplayType.NUMBER;
            folderfilenameRenameStatic1.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            folderfilenameRenameStatic1.Min = 0;
            folderfilenameRenameStatic1.Max = ANYSTRING_MAX_LENGTH;

            //リネーム情報のフォルダ名入力情報
            if (setting.FolderRenameDataList.Count > checkIndex
                && setting.FolderRenameDataList[checkIndex].AnyStringList.Count > 0)
            {
                folderfilenameRenameStatic1.Value =
                    setting.FolderRenameDataList[checkIndex].AnyStringList[0];
                // checkIndex moves on in both branches. After folder text n it equals n, so the
                // next selection reads slot n. For example, after CTL_RENFLD1_ANY1 it is 1 and
                // CTL_RENFLD2 reads slot 1.
                checkIndex++;
            }
            else
            {
                folderfilenameRenameStatic1.Value = "";
                checkIndex++;
            }

            res.Add(folderfilenameRenameStatic1);

            //３つめのフォルダ名
            StaticMultipleSelectionControl staticFilenameMultipleSelectionReNameEnable2 = null;
            staticFilenameMultipleSelectionReNameEnable2 = new StaticMultipleSelectionControl();
            staticFilenameMultipleSelectionReNameEnable2.ID = EnumSortCustomControlID.CTL_RENFLD2.ToString();
            staticFilenameMultipleSelectionReNameEnable2.NameID = 0;

            staticFilenameMultipleSelectionReNameEnable2.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 6, EnumErrorType.CTL, session);
            staticFilenameMultipleSelectionReNameEnable2.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 16, EnumErrorType.PMA, session);
            staticFilenameMultipleSelectionReNameEnable2.MeaningType = EnumMeaningType.NONE;
            staticFilenameMultipleSelectionReNameEnable2.UsageType = EnumUsageType.REQUIRED;
            staticFilenameMultipleSelectionReNameEnable2.EditType = EnumEditType.STATIC;

            staticFilenameMultipleSelectionReNameEnable2.ListType = CONTROL_LISTTYPE;
            staticFilenameMultipleSelectionReNameEnable2.SelectionList = new Selection[max];
            for (int cnt = 0; cnt < max; cnt++)
            {
                staticFilenameMultipleSelectionReNameEnable2.SelectionList[cnt] =
                    new Selection();
                // checkIndex is 1 here, so the second folder reads slot 1.
                List<RenameElement> elementList =
                    (List<RenameElement>)setting.FolderRenameElementList[checkIndex];
                staticFilenameMultipleSelectionReNameEnable2.SelectionList[cnt].ID =
                    elementList[cnt].No.ToString();
                staticFilenameMultipleSelectionReNameEnable2.SelectionList[cnt].Name =
                    elementList[cnt].Name;
            }

            // Starts from an empty ReNameList, so when the slot is out of range no item is
            // restored as checked.
            readList = new ReNameList();
            if (setting.FolderRenameDataList.Count > checkIndex)
            {
                // When the slot is in range, its stored checks are restored.
                readList = setting.FolderRenameDataList[checkIndex];
            }

            //チェック状態を復元する
            ArrayList arry2 = new ArrayList();
            for (int cnt = 0; cnt < readList.FileReNameList.Count; cnt++)
            {
                //チェックが入っているものをvalueListに順番に入れていく
                if (readList.FileReNameList[cnt].IsChecked)
                {
                    arry2.Add(readList.FileReNameList[cnt].No.ToString());
                }
            }
            //１つでもチェックがあったら状態を設定
            if (arry2.Count > 0)
            {
                staticFilenameMultipleSelectionReNameEnable2.ValueList =
                    (string[])arry2.ToArray(typeof(string));
            }

            res.Add(staticFilenameMultipleSelectionReNameEnable2);

            //４つめのフォルダ名
            StringControl folderfilenameRenameStatic2 = new StringControl();
            folderfilenameRenameStatic2.ID = EnumSortCustomControlID.CTL_RENFLD2_ANY1.ToString();
            folderfilenameRenameStatic2.NameID = 0;

            folderfilenameRenameStatic2.CustomName = GetMessage(
                EnumErrorScreenID.CUSTOM, 11, EnumErrorType.CTL, session);
            folderfilenameRenameStatic2.Message = GetMessage(
            EnumErrorScreenID.CUSTOM, 18, EnumErrorType.PMA, session);
            folderfilenameRenameStatic2.MeaningType = EnumMeaningType.NONE;
            folderfilenameRenameStatic2.UsageType = EnumUsageType.REQUIRED;
            folderfilenameRenameStatic2.EditType = EnumEditType.STATIC;

            folderfilenameRenameStatic2.DisplayType = EnumDisplayType.NUMBER;
            folderfilenameRenameStatic2.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            folderfilenameRenameStatic2.Min = 0;
            folderfilenameRenameStatic2.Max = ANYSTRING_MAX_LENGTH;

            //リネーム情報のフォルダ名入力情報
            if (setting.FolderRenameDataList.Count > checkIndex
                && setting.FolderRenameDataList[checkIndex].AnyStringList.Count > 0)
            {
                folderfilenameRenameStatic2.Value =
                    setting.FolderRenameDataList[checkIndex].AnyStringList[0];
                checkIndex++;
            }
            else
            {
                folderfilenameRenameStatic2.Value = "";
                checkIndex++;
            }

            res.Add(folderfilenameRenameStatic2);

            //５つめのフォルダ名
            StaticMultipleSelectionControl staticFilenameMultipleSelectionReNameEnable3 = null;
            staticFilenameMultipleSelectionReNameEnable3 = new StaticMultipleSelectionControl();
            staticFilenameMultipleSelectionReNameEnable3.ID = EnumSortCustomControlID.CTL_RENFLD3.ToString();
            staticFilenameMultipleSelectionReNameEnable3.NameID = 0;

            staticFilenameMultipleSelectionReNameEnable3.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 7, EnumErrorType.CTL, session);
            staticFilenameMultipleSelectionReNameEnable3.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 16, EnumErrorType.PMA, session);
            staticFilenameMultipleSelectionReNameEnable3.MeaningType = EnumMeaningType.NONE;
            staticFilenameMultipleSelectionReNameEnable3.UsageType = EnumUsageType.REQUIRED;
            staticFilenameMultipleSelectionReNameEnable3.EditType = EnumEditType.STATIC;

            staticFilenameMultipleSelectionReNameEnable3.ListType = CONTROL_LISTTYPE;
            staticFilenameMultipleSelectionReNameEnable3.SelectionList = new Selection[max];
            for (int cnt = 0; cnt < max; cnt++)
            {
                staticFilenameMultipleSelectionReNameEnable3.SelectionList[cnt] = new Selection();
                // checkIndex is 2 here, so the third folder reads slot 2.
                List<RenameElement> elementList =
                    (List<RenameElement>)setting.FolderRenameElementList[checkIndex];
                staticFilenameMultipleSelectionReNameEnable3.SelectionList[cnt].ID =
                    elementList[cnt].No.ToString();
                staticFilenameMultipleSelectionReNameEnable3.SelectionList[cnt].Name =
                    elementList[cnt].Name;
            }

            readList = new ReNameList();
            if (setting.FolderRenameDataList.Count > checkIndex)
            {
                readList = setting.FolderRenameDataList[checkIndex];
            }

            //チェック状態を復元する
            ArrayList arry3 = new ArrayList();
            for (int cnt = 0; cnt < readList.FileReNameList.Count; cnt++)
            {
                //チェックが入っているものをvalueListに順番に入れていく
                if (readList.FileReNameList[cnt].IsChecked)
                {
                    arry3.Add(readList.FileReNameList[cnt].No.ToString());
                }
            }
            //１つでもチェックがあったら状態を設定
            if (arry3.Count > 0)
            {
                staticFilenameMultipleSelectionReNameEnable3.ValueList =
                    (string[])arry3.ToArray(typeof(string));
            }

            res.Add(staticFilenameMultipleSelectionReNameEnable3);

            //6つめのフォルダ名
            StringControl folderfilenameRenameStatic3 = new StringControl();
            folderfilenameRenameStatic3.ID = EnumSortCustomControlID.CTL_RENFLD3_ANY1.ToString();
            folderfilenameRenameStatic3.NameID = 0;

            folderfilenameRenameStatic3.CustomName = GetMessage(
                EnumErrorScreenID.CUSTOM, 12, EnumErrorType.CTL, session);
            folderfilenameRenameStatic3.Message = GetMessage(
                EnumErrorScreenID.CUSTOM, 18, EnumErrorType.PMA, session);
            folderfilenameRenameStatic3.MeaningType = EnumMeaningType.NONE;
            folderfilenameRenameStatic3.UsageType = EnumUsageType.REQUIRED;
            folderfilenameRenameStatic3.EditType = EnumEditType.STATIC;

            folderfilenameRenameStatic3.DisplayType = EnumDisplayType.NUMBER;
            folderfilenameRenameStatic3.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            folderfilenameRenameStatic3.Min = 0;
            folderfilenameRenameStatic3.Max = ANYSTRING_MAX_LENGTH;

            //リネーム情報のフォルダ名入力情報
            if (setting.FolderRenameDataList.Count > checkIndex
                && setting.FolderRenameDataList[checkIndex].AnyStringList.Count > 0)
            {
                folderfilenameRenameStatic3.Value =
                    setting.FolderRenameDataList[checkIndex].AnyStringList[0];
                checkIndex++;
            }
            else
            {
                folderfilenameRenameStatic3.Value = "";
                checkIndex++;
            }

            res.Add(folderfilenameRenameStatic3);

            //7つめのフォルダ名
            StaticMultipleSelectionControl staticFilenameMultipleSelectionReNameEnable4 = null;
            staticFilenameMultipleSelectionReNameEnable4 = new StaticMultipleSelectionControl();
            staticFilenameMultipleSelectionReNameEnable4.ID = EnumSortCustomControlID.CTL_RENFLD4.ToString();
            staticFilenameMultipleSelectionReNameEnable4.NameID = 0;

            staticFilenameMultipleSelectionReNameEnable4.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 8, EnumErrorType.CTL, session);
            staticFilenameMultipleSelectionReNameEnable4.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 16, EnumErrorType.PMA, session);
            staticFilenameMultipleSelectionReNameEnable4.MeaningType = EnumMeaningType.NONE;
            staticFilenameMultipleSelectionReNameEnable4.UsageType = EnumUsageType.REQUIRED;
            staticFilenameMultipleSelectionReNameEnable4.EditType = EnumEditType.STATIC;

            staticFilenameMultipleSelectionReNameEnable4.ListType = CONTROL_LISTTYPE;
            staticFilenameMultipleSelectionReNameEnable4.SelectionList = new Selection[max];
            for (int cnt = 0; cnt < max; cnt++)
            {
                staticFilenameMultipleSelectionReNameEnable4.SelectionList[cnt] = new Selection();
                // checkIndex is 3 here, so the fourth folder reads slot 3.
                List<RenameElement> elementList =
                    (List<RenameElement>)setting.FolderRenameElementList[checkIndex];
                staticFilenameMultipleSelectionReNameEnable4.SelectionList[cnt].ID =
                    elementList[cnt].No.ToString();
                staticFilenameMultipleSelectionReNameEnable4.SelectionList[cnt].Name =
                    elementList[cnt].Name;
            }

            readList = new ReNameList();
            if (setting.FolderRenameDataList.Count > checkIndex)
            {
                readList = setting.FolderRenameDataList[checkIndex];
            }

            //チェック状態を復元する
            ArrayList arry4 = new ArrayList();
            for (int cnt = 0; cnt < readList.FileReNameList.Count; cnt++)
            {
                //チェックが入っているものをvalueListに順番に入れていく
                if (readList.FileReNameList[cnt].IsChecked)
                {
                    arry4.Add(readList.FileReNameList[cnt].No.ToString());
                }
            }
            //１つでもチェックがあったら状態を設定
            if (arry4.Count > 0)
            {
                staticFilenameMultipleSelectionReNameEnable4.ValueList =
                    (string[])arry4.ToArray(typeof(string));
            }

            res.Add(staticFilenameMultipleSelectionReNameEnable4);

            //8つめのフォルダ名
            StringControl folderfilenameRenameStatic4 = new StringControl();
            folderfilenameRenameStatic4.ID = EnumSortCustomControlID.CTL_RENFLD4_ANY1.ToString();
            folderfilenameRenameStatic4.NameID = 0;

            folderfilenameRenameStatic4.CustomName = GetMessage(
                EnumErrorScreenID.CUSTOM, 13, EnumErrorType.CTL, session);
            folderfilenameRenameStatic4.Message = GetMessage(
                EnumErrorScreenID.CUSTOM, 18, EnumErrorType.PMA, session);
            folderfilenameRenameStatic4.MeaningType = EnumMeaningType.NONE;
            folderfilenameRenameStatic4.UsageType = EnumUsageType.REQUIRED;
            folderfilenameRenameStatic4.EditType = EnumEditType.STATIC;

            folderfilenameRenameStatic4.DisplayType = EnumDisplayType.NUMBER;
            folderfilenameRenameStatic4.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            folderfilenameRenameStatic4.Min = 0;
            folderfilenameRenameStatic4.Max = ANYSTRING_MAX_LENGTH;

            //リネーム情報のフォルダ名入力情報
            if (setting.FolderRenameDataList.Count > checkIndex
                && setting.FolderRenameDataList[checkIndex].AnyStringList.Count > 0)
            {
                folderfilenameRenameStatic4.Value =
                    setting.FolderRenameDataList[checkIndex].AnyStringList[0];
                checkIndex++;
            }
            else
            {
                folderfilenameRenameStatic4.Value = "";
                checkIndex++;
            }

            res.Add(folderfilenameRenameStatic4);

            //9つめのフォルダ名
            StaticMultipleSelectionControl staticFilenameMultipleSelectionReNameEnable5 = null;
            staticFilenameMultipleSelectionReNameEnable5 = new StaticMultipleSelectionControl();
            staticFilenameMultipleSelectionReNameEnable5.ID = EnumSortCustomControlID.CTL_RENFLD5.ToString();
            staticFilenameMultipleSelectionReNameEnable5.NameID = 0;

            staticFilenameMultipleSelectionReNameEnable5.CustomName =
                GetMessage(EnumErrorScreenID.CUSTOM, 9, EnumErrorType.CTL, session);
            staticFilenameMultipleSelectionReNameEnable5.Message =
                GetMessage(EnumErrorScreenID.CUSTOM, 16, EnumErrorType.PMA, session);
            staticFilenameMultipleSelectionReNameEnable5.MeaningType = EnumMeaningType.NONE;
            staticFilenameMultipleSelectionReNameEnable5.UsageType = EnumUsageType.REQUIRED;
            staticFilenameMultipleSelectionReNameEnable5.EditType = EnumEditType.STATIC;

            staticFilenameMultipleSelectionReNameEnable5.ListType =
                CONTROL_LISTTYPE;
            staticFilenameMultipleSelectionReNameEnable5.SelectionList = new Selection[max];
            for (int cnt = 0; cnt < max; cnt++)
            {
                staticFilenameMultipleSelectionReNameEnable5.SelectionList[cnt] = new Selection();
                // checkIndex is 4 here, the last of the five padded slots.
                List<RenameElement> elementList =
                    (List<RenameElement>)setting.FolderRenameElementList[checkIndex];
                staticFilenameMultipleSelectionReNameEnable5.SelectionList[cnt].ID =
                    elementList[cnt].No.ToString();
                staticFilenameMultipleSelectionReNameEnable5.SelectionList[cnt].Name =
                    elementList[cnt].Name;
            }

            readList = new ReNameList();
            if (setting.FolderRenameDataList.Count > checkIndex)
            {
                readList = setting.FolderRenameDataList[checkIndex];
            }

            //チェック状態を復元する
            ArrayList arry5 = new ArrayList();
            for (int cnt = 0; cnt < readList.FileReNameList.Count; cnt++)
            {
                //チェックが入っているものをvalueListに順番に入れていく
                if (readList.FileReNameList[cnt].IsChecked)
                {
                    arry5.Add(readList.FileReNameList[cnt].No.ToString());
                }
            }
            //１つでもチェックがあったら状態を設定
            if (arry5.Count > 0)
            {
                staticFilenameMultipleSelectionReNameEnable5.ValueList =
                    (string[])arry5.ToArray(typeof(string));
            }

            res.Add(staticFilenameMultipleSelectionReNameEnable5);


            //10個目のフォルダ名
            StringControl folderfilenameRenameStatic5 = new StringControl();
            folderfilenameRenameStatic5.ID = EnumSortCustomControlID.CTL_RENFLD5_ANY1.ToString();
            folderfilenameRenameStatic5.NameID = 0;

            folderfilenameRenameStatic5.CustomName = GetMessage(
                EnumErrorScreenID.CUSTOM, 14, EnumErrorType.CTL, session);
            folderfilenameRenameStatic5.Message = GetMessage(
                EnumErrorScreenID.CUSTOM, 18, EnumErrorType.PMA, session);
            folderfilenameRenameStatic5.MeaningType = EnumMeaningType.NONE;
            folderfilenameRenameStatic5.UsageType = EnumUsageType.REQUIRED;
            folderfilenameRenameStatic5.EditType = EnumEditType.STATIC;

            folderfilenameRenameStatic5.DisplayType = EnumDisplayType.NUMBER;
            folderfilenameRenameStatic5.KeyBoardType = EnumKeyBoardType.ALPHANUMERIC;
            folderfilenameRenameStatic5.Min = 0;
            folderfilenameRenameStatic5.Max = ANYSTRING_MAX_LENGTH;

            //リネーム情報のフォルダ名入力情報
            if (setting.FolderRenameDataList.Count > checkIndex
                && setting.FolderRenameDataList[checkIndex].AnyStringList.Count > 0)
            {
                folderfilenameRenameStatic5.Value =
                    setting.FolderRenameDataList[checkIndex].AnyStringList[0];
                // checkIndex ends at 5 and is not read after this point.
                checkIndex++;
            }
            else
            {
                folderfilenameRenameStatic5.Value = "";
                checkIndex++;
            }

            res.Add(folderfilenameRenameStatic5);

            // Controls are returned in the order they were added, which is the on-screen order the
            // IDs name.
            return res.ToArray();
        }

        public bool IsRegistrationApplication(string apNo, string node)
        {
            // An application counts as registered when device info can be found for its number and
            // node.
            if (m_PanelControlDataAccess.GetMFPInfo(apNo, node) != null)
            {
                // Depends on the panel data access created in Initialize.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 指定した使用用途ボタン名のJobTicket学習データをインクリメントする
        /// </summary>
        /// <param name="JobTicketID">JobTicketID</param>
        public Boolean UpdateUseButtonStudyData(string JobTicketID, SessionInfo session)
        {
            // ret stays false on every path that reaches the end of the method.
            Boolean ret = false;
            try
            {
                //該当するitemを探す
                JobTicketData jobTicket = session.GetJobTicketData(JobTicketID);
                // A ticket ID not cached in this session is logged and gives false.
                if (jobTicket == null)
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                        "JobTicketDataがnullです。JobTicketID=" + JobTicketID);
                    return ret;
                }

                // The study list is found by the session's registration number and node. A null
                // list is logged and gives false.
                List<StudyData> studyDataList = m_PanelControlDataAccess.GetStudyUseButtonList(
                    session.ApRegistrationInfo.No, session.ApRegistrationInfo.Node);
                if (studyDataList == null)
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                        "JobTicket学習データがnullです。JobTicketID=" + JobTicketID);
                    return ret;
                }

                foreach (StudyData data in studyDataList)
                {
                    // The entry is found by comparing the ticket's Name with the study DataID. It
                    // returns true right after the first match is incremented, and false when
                    // nothing matches or an error is caught and logged.
                    if (jobTicket.Name == data.DataID)
                    {
                        // The count is raised on the entry in the list the data access returned.
                        // This method does not save it anywhere.
                        data.Count++;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR, ex.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// ログ出力メソッド
        /// </summary>
        /// <param name="type">出力種別</param>
        /// <param name="outputMsg">出力メッセージ</param>
        public void Output(EnumApLogOutputType type, string outputMsg)
        {
            //出力ファイルパス取得
            string path = m_ApplicationSetting.LogFilePath;

            //出力種別がエラーログに出力可能な設定になっていたら出力する。
            if (type <= m_ApplicationSetting.LogOutputType)
            {
                // The check compares enum values, so a higher configured LogOutputType lets more
                // message types through. The path is the folder that CheckApplicationSetting
                // prepared, or null when logging was set to NONE.
                LogControl.Output(path, outputMsg);
            }
        }

        /// <summary>
        /// エラー情報より、メッセージを取得
        /// </summary>
        /// <param name="ScreenID">画面ＩＤ</param>
        /// <param name="No">ＮＯ</param>
        /// <param name="Type">種別</param>
        /// <returns>対象メッセージ</returns>
        public string GetMessage(EnumErrorScreenID ScreenID, int No, EnumErrorType Type,
            SessionInfo session)
        {
            try
            {
                //セッション情報がnullならスプール監視だ！
                if (session == null)
                {
                    // A null session falls back to the string overload with the English code, so
                    // these lookups never touch the session.
                    return GetMessage(ScreenID, No, Type, ((int)EnumLangcode.En).ToString());
                }

                int langCode = session.LangCode;

                // Japanese and English are looked up here. Any other language code is passed to
                // the session's own message lookup.
                switch (langCode)
                {
                    //日本語メッセージの時
                    case (int)EnumLangcode.Ja:
                        // An entry must match the screen ID and number first, then the type, with
                        // enum names compared as text. The first match in file order wins.
                        foreach (APMessage apMsg in m_MessageJp.APMessageList.APMsgList)
                        {
                            if (apMsg.ScreenID == ScreenID.ToString()
                                && apMsg.No == No)
                            {
                                if (apMsg.Type == Type.ToString())
                                {
                                    return apMsg.Message;
                                }
                            }
                        }
                        // A miss in Japanese or English leaves the switch and ends with the null
                        // return. The other language is not tried.
                        break;
                    //英語メッセージの時
                    case (int)EnumLangcode.En:
                        foreach (APMessage apMsg in m_MessageEn.APMessageList.APMsgList)
                        {
                            if (apMsg.ScreenID == ScreenID.ToString()
                                && apMsg.No == No)
                            {
                                if (apMsg.Type == Type.ToString())
                                {
                                    return apMsg.Message;
                                }
                            }
                        }
                        break;
                    //その他言語の時
                    default:
                        //SessionInfoにDefaultを英語にした情報を取得する機能を持たせた。
                        return session.GetMessage(ScreenID.ToString(), No, Type.ToString());
                }
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.ERROR,
                    "[StackTrace] " + ex.StackTrace + "[Message] " + ex.Message);
                // Any lookup error is logged with its stack trace and then thrown again as an
                // ApplicationException that keeps only the original message.
                throw new ApplicationException(ex.Message);
            }
            // Returns null when no message matches the screen, number and type.
            return null;
        }

        public string GetMessage(EnumErrorScreenID ScreenID, int No, EnumErrorType Type,
            string langCode)
        {
            try
            {
                // A non-numeric language code makes int.Parse throw. That exception is rethrown as
                // an ApplicationException.
                int code = int.Parse(langCode);
                // Matches the session overload for Ja and En. Other numeric codes take the default
                // branch below.
                switch (code)
                {
                    //日本語メッセージの時
                    case (int)EnumLangcode.Ja:
                        foreach (APMessage apMsg in m_MessageJp.APMessageList.APMsgList)
                        {
                            if (apMsg.ScreenID == ScreenID.ToString()
                                && apMsg.No == No)
                            {
                                if (apMsg.Type == Type.ToString())
                                {
                                    return apMsg.Message;
                                }
                            }
                        }
                        break;
                    //英語メッセージの時
                    case (int)EnumLangcode.En:
                        foreach (APMessage apMsg in m_MessageEn.APMessageList.APMsgList)
                        {
                            if (apMsg.ScreenID == ScreenID.ToString()
                                && apMsg.No == No)
                            {
                                if (apMsg.Type == Type.ToString())
                                {
                                    return apMsg.Message;
                                }
                            }
                        }
                        break;
                    //その他言語の時
                    default :
                        // Unknown numeric codes search the Japanese list here. The session
                        // overload instead passes them to the session.
                        foreach (APMessage apMsg in m_MessageJp.APMessageList.APMsgList)
                        {
                            if (apMsg.ScreenID == ScreenID.ToString()
                                && apMsg.No == No)
                            {
                                if (apMsg.Type == Type.ToString())
                                {
                                    return apMsg.Message;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Not logged here, unlike the session overload. The caller sees only an
                // ApplicationException with the original message.
                throw new ApplicationException(ex.Message);
            }

            return null;
        }

        public EnumServiceLoadType CheckServiceLoad()
        {
            string rootFolder = "";
            // Both flags come from the sort data. The checks below can only pull the result down
            // to Nothing.
            bool isScan = m_SortDataAccess.CheckScanSortFunction();
            bool isOther = m_SortDataAccess.CheckOtherSortFunction();

            // Returns Nothing when both scan sorting and other sorting are off.
            if (!isScan && !isOther)
            {
                return EnumServiceLoadType.Nothing;
            }

            if (isScan)
            {
                // Scan sorting needs a root watch folder that is set and exists. The trailing
                // separator is added before the existence check.
                rootFolder = m_regAccess.GetRootFolder();
                // An empty root folder gives Nothing before any sort setting is read.
                if (rootFolder == "")
                {
                    Output(EnumApLogOutputType.ERROR,
                        "SCAN監視フォルダが設定されていません");
                    return EnumServiceLoadType.Nothing;
                }
                // For example, "D:\Scan" becomes "D:\Scan\" before the existence check.
                if (rootFolder.Substring(rootFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                {
                    rootFolder += Path.DirectorySeparatorChar.ToString();
                }
                if (!Directory.Exists(rootFolder))
                {
                    Output(EnumApLogOutputType.ERROR,
                        string.Format("SCAN監視フォルダが存在しません。(フォルダ：{0})", rootFolder));
                    return EnumServiceLoadType.Nothing;
                }

                //スキャン仕分け設定情報を読み込む
                ScanSortSetting scanSortSetting = m_SortDataAccess.GetScanSortSetting();
                // Display modes other than DEVICE and MFP skip the per-ID checks below.
                int sortDisplay = scanSortSetting.ScanSortDisplay;
                switch (sortDisplay)
                {
                    // In device display mode every scan sort entry must have a sort info ID. In
                    // MFP mode every use button of every registration must have one. A single
                    // empty ID blocks the whole service.
                    case (int)EnumSortDisplayType.DEVICE:
                        //スキャン仕分け選択がディバイス選択で、仕分先が設定されていないのはおかしい。
                        foreach (ScanSortInfo info in scanSortSetting.ScanSortList)
                        {
                            if (info.SortInfoID == "")
                            {
                                Output(EnumApLogOutputType.ERROR,
                                    "SCAN仕分先フォルダが設定されていません。");
                                return EnumServiceLoadType.Nothing;
                            }
                        }
                        break;
                    case (int)EnumSortDisplayType.MFP:
                        //スキャン仕分け選択がＭＦＰ選択で、仕分先が設定されていないのはおかしい。
                        foreach (MFPInfo info in m_PanelControlDataAccess.SelectMFPList())
                        {
                            // Every registration of every device is walked. One button without a
                            // sort target anywhere gives Nothing.
                            foreach (RegistrationInfo regInfo in info.RegistrationList)
                            {
                                foreach (string useBtn in regInfo.UseButtonList)
                                {
                                    //仕分けID検索・設定->機器ボタン分回る
                                    if (m_PanelControlDataAccess.SelectUseButtonInfo(
                                        useBtn).SortInfoID == "")
                                    {
                                        Output(EnumApLogOutputType.ERROR,
                                            "使用用途ボタンに仕分先フォルダが設定されていません。");
                                        return EnumServiceLoadType.Nothing;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            // When other sorting is on, at least one check folder must be configured.
            if (isOther && (m_SortDataAccess.SelectCheckFolder().Count == 0))
            {
                //その他機能有効でその他監視フォルダが設定されていない場合
                Output(EnumApLogOutputType.ERROR,
                    "その他監視フォルダが設定されていません。");
                // This check also runs after the scan checks have passed, so a missing check
                // folder still gives Nothing when scan sorting is fine.
                return EnumServiceLoadType.Nothing;
            }

            // Both must be on to reach Both. Every other case has returned before this point.
            if (isScan && !isOther)
            {
                return EnumServiceLoadType.SCAN;
            }
            else
            {
                if (!isScan && isOther)
                {
                    return EnumServiceLoadType.Other;
                }
            }
            return EnumServiceLoadType.Both;
        }

        /// <summary>
        /// 指定ポートが使用されているかチェックします。
        /// </summary>
        private void CheckPortUsing(int chkPort)
        {
            // Resets the stored server error before the check. If no clash is found, no earlier
            // error is left recorded.
            m_regAccess.SetErrorInfo(
                RegCommon.EnumServiceType.PANEL,
                0,
                "");

            //TCPの接続一覧（netstat -an -p TCP 相当）
            foreach (TcpConnectionInformation tcp in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections())
            {
                // Matches the local port on any local address. Only Listen and Established states
                // count as in use, and other states such as TimeWait are ignored.
                if (tcp.LocalEndPoint.Port == chkPort)
                {
                    if (tcp.State == TcpState.Listen
                        || tcp.State == TcpState.Established)
                    {
                        string strErrmsg = "";
                        strErrmsg = string.Format("DradeVioScanMfpPanelManagerで" +
                            "使用しているポート番号({0})は、他のアプリケーションで使用されています。" +
                            "他のアプリケーションを終了するか、ポート番号を変更してください。",
                            chkPort);
                        // Records the port clash through RegCommon before throwing. The exception
                        // stops Initialize, so the panel manager does not start on that port.
                        m_regAccess.SetErrorInfo(
                            RegCommon.EnumServiceType.PANEL,
                            10048,
                            strErrmsg
                            );
                        // Thrown after the error is recorded, so anything reading the stored error
                        // sees the clash message.
                        throw new ApplicationException(strErrmsg);
                    }
                }
            }
        }
        #endregion

        #region Comparer

        /// <summary>
        /// CreateJobTicketList uses this comparer to sort study entries held in an ArrayList.
        /// </summary>
        public class UseButtonStudyCountCompare : IComparer
        {
            #region IComparer メンバ

            public int Compare(object x, object y)
            {
                // Both casts throw InvalidCastException if the list holds anything other than
                // StudyData.
                StudyData src = (StudyData)x;
                StudyData dist = (StudyData)y;

                // Orders study entries by usage count, highest first, and breaks ties by DataID in
                // ascending order. For example, counts 5 and 2 give 2 - 5 = -3, so x sorts ahead
                // of y. Equal counts fall through to the string comparison, so ties always resolve
                // the same way. Only the sign of the result matters to ArrayList.Sort, so
                // returning the raw difference is enough.
                int result = dist.Count - src.Count;

                if (result > 0)
                {
                    return result;
                }
                else if (result == 0)
                {
                    // For example, two entries with count 3 and DataIDs "A" and "B" give a
                    // negative result, so "A" sorts first.
                    return src.DataID.CompareTo(dist.DataID);
                }
                else
                {
                    return result;
                }
            }

            #endregion
        }
        #endregion
    }
}
