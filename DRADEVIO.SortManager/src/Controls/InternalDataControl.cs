/*
 * Sets up and holds the shared runtime state of the sort service. Initialize loads three XML
 * settings files from the application base directory and normalizes them, opens the database
 * access objects and validates the license. It then builds the device, folder-watch and BOX
 * managers, and it must run before the other members. Afterwards the methods here reach the
 * instance through InternalDataControlSingleton for log output, per-device feature lookups, BOX
 * and fax log writing, and a scan job list. StartJob and StopJob keep that list under a lock and
 * rearm a one-shot session timer whose expiry discards the pending jobs' files. An hourly license
 * timer and StopService can halt the watchers.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Data;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.CommonControl.Control;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.BestControls.Access;
using DRADEVIO.BestDataModels;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.AP;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataModels.Sort;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortDataControls.DataAccess;
using DRADEVIO.LogManager;
using DRADEVIO.LogManager.DataAccess;
using DRADEVIO.SortManager.DataModels;
using DRADEVIO.SortManager.Definition;
using DRADEVIO.SortManagerApSetup.DataModels;
using System.Timers;
using UseButtonInfo = DRADEVIO.SortDataModels.Panel.UseButton;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// Most members assume Initialize has completed. Until then the AP, notice, panel, sort,
    /// professional and message access properties stay null, and methods such as CheckServiceLoad,
    /// CheckOpenAPISetting and the MFP lookups dereference them directly.
    /// </summary>
    public class InternalDataControl
    {
        #region 定数
        /// <summary>
        /// Relative to the base directory. GetSortWorkFolder appends a per-call suffix directly
        /// after this trailing slash, so each call yields a separate subfolder name.
        /// </summary>
        private const string SCAN_SORT_WORKFOLDER = "SortWorkScan/";                                       /// <summary>ワークフォルダ[SCAN]</summary>
        /// <summary>
        /// Settings file names are joined to AppDomain.CurrentDomain.BaseDirectory by plain string
        /// concatenation in Initialize, so they name files in the application folder.
        /// </summary>
        private const string OPENAPISETTING_FILEPATH = "SortManagerOpenApiSetting.xml";                     /// <summary>OpenAPI設定ファイルパス</summary>
        /// <summary>
        /// Used by CheckOpenAPISetting only when OpenAPILogFilePath is null in the loaded OpenAPI
        /// settings.
        /// </summary>
        private const string DEFAULT_OPENAPILOGFOLDER = "SortManagerOpenAPILog";                            /// <summary>OpenAPIログデフォルトフォルダ</summary>
        /// <summary>
        /// Floor, in milliseconds, for OpenAPISetting.RecvTimeout: any smaller configured value,
        /// including zero or a negative, is raised to 60000.
        /// </summary>
        private const int DEFAULT_RECV_TIMER = 60000;                                                       /// <summary>受信タイムアウトデフォルト値</summary>
        private const int DEFAULT_SEND_TIMER = 60000;                                                       /// <summary>送信タイムアウトデフォルト値</summary>
        private const long DEFAULT_SESSION_TIMER = 5L * 60000;                                              /// <summary>セッション切断タイマー（5分）</summary>
        private const string MSG_JP_FOLDER = "Message/Jp/";                                               /// <summary>メッセージ Jpフォルダ</summary>
        private const string MSG_FILENAME = "SortManagerMessage.xml";                                       /// <summary>メッセージファイル名</summary>
        private const string APPLICATIONSETTING_FILEPATH = "SortManagerApplicationSetting.xml";             /// <summary>アプリケーション設定ファイルパス</summary>
        /// <summary>
        /// Shared default for both the setup log path and the application log path, so both fall
        /// back to the same folder under the base directory.
        /// </summary>
        private const string DEFAULT_APLOGFOLDER = "SortManagerApLog";                                      /// <summary>ログデフォルトフォルダ</summary>
        private const string SETUPAPPLICATIONSETTING_FILEPATH = "SetupApplicationSetting.xml";              /// <summary>その他設定ファイルパス</summary>
        /// <summary>
        /// Used by CheckSetUpApplicationSetting as the lower bound (10) of the ScanD HTTP timeout;
        /// the upper bound 300 is written inline there.
        /// </summary>
        private const int APLOG_MIN = 10;                                                                   /// <summary>ログ最小値</summary>
        private const int DEFAULT_LOG_RECODE_SIZE = 500;                                                    /// <summary>ロググリッド表示件数</summary>
        /// <summary>
        /// Static initializer: read from the registry once, when the type is first used, then used
        /// for every BoxLogOutput connection to the local log server. A later registry change is
        /// not seen by this value while the process runs.
        /// </summary>
        private static int LogServerPort = new RegCommon().GetLogManagerPort();                             /// <summary>ログサーバポート</summary>
        /// <summary>
        /// 1000 * 60 * 60 = 3,600,000 ms, so the license is rechecked once an hour.
        /// </summary>
        private const int LICENSE_TIMER = 1000 * 60 * 60;                                                  /// <summary>ライセンス監視間隔</summary>
        #endregion

        #region フィールド
        /// <summary>
        /// Source of the scan root folder for GetWatchFolder and CheckServiceLoad, and the place
        /// CheckPortUsing records the port-check error.
        /// </summary>
        private RegCommon m_regAccess = new RegCommon();                                                    /// <summary>レジストリアクセス</summary>
        /// <summary>
        /// Static, so it serializes Output across every instance of this class, not just this one.
        /// </summary>
        static readonly object m_LockObject = new object();                                                 /// <summary>ロック用</summary>
        /// <summary>
        /// Guards m_JobIDList and the timer restarts made while holding it in StartJob, StopJob and
        /// SessionWatchTimeout; SessionWatchStart and SessionWatchStop take no lock themselves.
        /// </summary>
        static readonly object m_LockObject2 = new object();                                                /// <summary>ロック用２</summary>
        /// <summary>
        /// Created eagerly; Initialize only configures it through CreateWatchManager, and watching
        /// begins when StartWatchManager is called.
        /// </summary>
        private WatchFolderManager m_WatchManager = new WatchFolderManager();                               /// <summary>監視フォルダ処理([SCAN],BOX,[FAX TSI フォルダ],[FAX 転送フォルダ],others)クラス </summary>
        private BoxEventManager m_BoxEventManager = new BoxEventManager();                                  /// <summary>BOXスクリプト制御用クラス</summary>
        /// <summary>
        /// Holds one manager per distinct application type plus major/minor function version;
        /// filled by CreateDeviceManager and emptied by Dispose.
        /// </summary>
        private List<SortDeviceManager> m_DeviceManager;                                                    /// <summary>デバイス操作クラスリスト</summary>
        //設定ファイル
        private OpenAPISetting m_OpenAPISetting;                                                            /// <summary>OpenAPI設定クラス</summary>
        private ApplicationSetting m_ApplicationSetting;                                                    /// <summary>アプリケーション設定クラス</summary>
        private SetupApplicationSetting m_SetupApplicationSetting;                                          /// <summary>画面設定クラス</summary>
        //DBアクセスクラス
        private APDataAccess m_APDataAccess;                                                                /// <summary>APデータクラス</summary>
        private NoticeDataAccess m_NoticeDataAccess;                                                        /// <summary>通知先リストデータクラス</summary>
        private PanelControlDataAccess m_PanelControlDataAccess;                                            /// <summary>パネル制御データクラス</summary>
        private SortDataAccess m_SortDataAccess;                                                            /// <summary>仕分けデータクラス</summary>
        private ProfessionalDataAccess m_ProfessionalDataAccess;                                            /// <summary>専門設定データクラス</summary>
        private MessageDataAccess m_MessageDataAccess;                                                      /// <summary>メッセージデータクラス</summary>
        private CategoryDataAccess m_CategoryDataAccess;                                                    /// <summary>仕分けグループデータクラス</summary>
        /// <summary>
        /// Scan jobs in progress, each a job ID with the sending device's MAC address. StartJob
        /// never adds a second entry with the same job ID.
        /// </summary>
        private List<ScanJobData> m_JobIDList;                                                              /// <summary>ジョブリスト</summary>
        /// <summary>
        /// One-shot timer rebuilt on every StartJob and on StopJob while jobs remain; null when no
        /// session is being watched.
        /// </summary>
        private System.Threading.Timer m_SessionWatchTimer;                                                 /// <summary>タイマー</summary>
        private FaxSenderDataAccess m_FAXSenderDataAccess;                                                  /// <summary>FAX送信元情報データクラス</summary>
        private RemotingServer m_RemotingServer;                                                            /// <summary>リモートサーバ</summary>
        /// <summary>
        /// Created at the end of Initialize and set back to null by StopService or by a failed
        /// hourly license check, so whichever runs first disposes it and the other skips it.
        /// </summary>
        private System.Timers.Timer m_LicenseTimer;                                                         /// <summary>ライセンスタイマー</summary>
        /// <summary>
        /// Keeps the license object used at startup; the hourly check in CheckLicenseDate builds a
        /// new one on each tick.
        /// </summary>
        private LisenceControl m_lc;                                                                        /// <summary>ライセンスチェック用クラス</summary>
        #endregion

        #region プロパティ
        /// <summary>
        /// Setters replace the objects that Initialize loaded; code that already holds a reference
        /// to the previous object keeps using it.
        /// </summary>
        public OpenAPISetting OpenAPISetting { get => m_OpenAPISetting; set => m_OpenAPISetting = value; }
        public ApplicationSetting ApplicationSetting { get => m_ApplicationSetting; set => m_ApplicationSetting = value; }
        public SetupApplicationSetting SetupApplicationSetting { get => m_SetupApplicationSetting; set => m_SetupApplicationSetting = value; }
        public APDataAccess APDataAccess { get => m_APDataAccess; set => m_APDataAccess = value; }
        public NoticeDataAccess NoticeDataAccess { get => m_NoticeDataAccess; set => m_NoticeDataAccess = value; }
        public PanelControlDataAccess PanelControlDataAccess { get => m_PanelControlDataAccess; set => m_PanelControlDataAccess = value; }
        public SortDataAccess SortDataAccess { get => m_SortDataAccess; set => m_SortDataAccess = value; }
        public ProfessionalDataAccess ProfessionalDataAccess { get => m_ProfessionalDataAccess; set => m_ProfessionalDataAccess = value; }
        public MessageDataAccess MessageDataAccess { get => m_MessageDataAccess; set => m_MessageDataAccess = value; }
        public CategoryDataAccess CategoryDataAccess { get => m_CategoryDataAccess; set => m_CategoryDataAccess = value; }
        public FaxSenderDataAccess FaxSenderDataAccess { get => m_FAXSenderDataAccess; set => m_FAXSenderDataAccess = value; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InternalDataControl()
	    {
            // Placeholder settings so the properties are non-null before Initialize; the three
            // load methods replace them with deserialized objects.
            this.m_OpenAPISetting = new OpenAPISetting();
            this.m_ApplicationSetting = new ApplicationSetting();
            this.m_SetupApplicationSetting = new SetupApplicationSetting();
            this.m_DeviceManager = new List<SortDeviceManager>();
            this.m_JobIDList = new List<ScanJobData>();
            // Category and fax sender access objects are only constructed here. Initialize creates
            // a fresh fax sender object and initializes that one, and the category object gets no
            // Initialize call in this class.
            this.m_CategoryDataAccess = new CategoryDataAccess();
            this.m_FAXSenderDataAccess = new FaxSenderDataAccess();
        }
        #endregion

        #region デストラクタ
        /// <summary>
        /// Runs Dispose when the object is finalized, so the device manager list is also cleared
        /// when nobody calls Dispose explicitly.
        /// </summary>
        ~InternalDataControl()
        {
            Dispose();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// リソースの解放
        /// </summary>
        public virtual void Dispose()
        {
            // Only the device manager list is cleared here; stopping the watchers, BOX events and
            // the license timer is done in StopService.
            if (this.m_DeviceManager != null)
            {
                this.m_DeviceManager.Clear();
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            //設定ファイルロード
            SetUpApplicationSettingLoad(AppDomain.CurrentDomain.BaseDirectory + SETUPAPPLICATIONSETTING_FILEPATH);
            // Each settings check runs right after its load and creates the configured log folder
            // when it is missing; the setup file is handled first, then the application file.
            CheckSetUpApplicationSetting();

            ApplicationSettingLoad(AppDomain.CurrentDomain.BaseDirectory + APPLICATIONSETTING_FILEPATH);
            CheckApplicationSetting();

            // The OpenAPI file is loaded now but checked only after the data access objects are
            // up, because CheckOpenAPISetting reads SSL info through ProfessionalDataAccess.
            OpenAPISettingLoad(AppDomain.CurrentDomain.BaseDirectory + OPENAPISETTING_FILEPATH);

            // The access objects are recreated on each call. The first Initialize returning false
            // aborts startup with an ApplicationException naming that object, and the ones after
            // it are left uninitialized.
            this.m_APDataAccess = new APDataAccess();
            this.m_NoticeDataAccess = new NoticeDataAccess();
            this.m_PanelControlDataAccess = new PanelControlDataAccess();
            this.m_SortDataAccess = new SortDataAccess();
            this.m_ProfessionalDataAccess = new ProfessionalDataAccess();
            this.m_MessageDataAccess = new MessageDataAccess();
            //接続初期化処理の実行
            if (!this.m_APDataAccess.Initialize())
            {
                throw new ApplicationException("Initialize() : [メッセージ] APDataAccess was not Initialized.");
            }
            if (!this.m_NoticeDataAccess.Initialize())
            {
                throw new ApplicationException("Initialize() : [メッセージ] NoticeDataAccess was not Initialized.");
            }
            if (!this.m_PanelControlDataAccess.Initialize())
            {
                throw new ApplicationException("Initialize() : [メッセージ] PanelControlDataAccess was not Initialized.");
            }
            if (!this.m_SortDataAccess.Initialize())
            {
                throw new ApplicationException("Initialize() : [メッセージ] SortDataAccess was not Initialized.");
            }
            if (!this.m_ProfessionalDataAccess.Initialize())
            {
                throw new ApplicationException("Initialize() : [メッセージ] ProfessionalDataAccess was not Initialized.");
            }
            // Replaces the instance made in the constructor with a new one before initializing it.
            this.m_FAXSenderDataAccess = new FaxSenderDataAccess();
            if (!this.m_FAXSenderDataAccess.Initialize())
            {
                throw new ApplicationException("Initialize() : [メッセージ] FAXSenderDataAccess was not Initialized.");
            }
            // The message file is read from the Message/Jp folder under the base directory.
            this.m_MessageDataAccess.Initialize(AppDomain.CurrentDomain.BaseDirectory + MSG_JP_FOLDER + MSG_FILENAME);

            //OpenAPISetting設定ファイル整合性チェック
            this.CheckOpenAPISetting();

            //ライセンスチェック
            try
            {
                // An expired trial or an invalid license stops all services and is rethrown as an
                // ApplicationException carrying the original message; any other exception type
                // passes through unchanged.
                this.m_lc = new LisenceControl();
                this.m_lc.ValidateLisence();
            }
            catch (OutOfDateTrialException ex)
            {
                ServiceUtil.StopAllService();
                throw new ApplicationException(string.Format("Initialize() : [メッセージ] {0}", ex.Message));
            }
            catch (InvalidLisenceException ex)
            {
                ServiceUtil.StopAllService();
                throw new ApplicationException(string.Format("Initialize() : [メッセージ] {0}", ex.Message));
            }

            //デバイス一覧
            CreateDeviceManager();           
            // Startup fails when the AP list produced no device manager, for example when it holds
            // no AP records.
            if (this.m_DeviceManager.Count == 0)
            {
                throw new ApplicationException("PanelManagerMain() : [メッセージ] DeviceManager was not created.");
            }
			// Watch
            CreateWatchManager();

            // Box
            CreateBoxEventManager();

            RemotingServer.Initialize();



            // The license timer is set up last, so it starts only when every earlier step
            // succeeded. AutoReset true makes CheckLicenseDate fire every hour, on a thread-pool
            // thread, until the timer is disabled.
            this.m_LicenseTimer = new System.Timers.Timer();
            this.m_LicenseTimer.Interval = LICENSE_TIMER;
            this.m_LicenseTimer.AutoReset = true;
            this.m_LicenseTimer.Elapsed += new ElapsedEventHandler(CheckLicenseDate);
            this.m_LicenseTimer.Enabled = true;
        }

        /// <summary>
        /// サービス停止
        /// </summary>
        public void StopService()
        {
            // Stops folder watching first, then BOX events, then the license timer; the session
            // timer and the device managers are not touched here.
            this.m_WatchManager.ResetFolderEvent();

            if (this.m_BoxEventManager != null)
            {
                this.m_BoxEventManager.StopBoxEvent();
            }
            // Nulling the field lets a later StopService or a failing license check skip the timer
            // that was already disposed.
            if (this.m_LicenseTimer != null)
            {
                this.m_LicenseTimer.Enabled = false;
                this.m_LicenseTimer.Dispose();
                this.m_LicenseTimer = null;
            }
        }

        /// <summary>
        /// 機能係数を取得
        /// </summary>
        /// <param name="info">AP情報</param>
        public FunctionVersion GetFunctionVersion(APInfo info)
        {
            // Maps AP info to the SDK version object. Type, major and minor become strings and
            // Special is copied as is; for example major 2 and minor 10 give "2" and "10".
            FunctionVersion fv = new FunctionVersion()
            {
                ApplicationType = info.APType.ToString(),
                Major = info.FunctionVer_Major.ToString(),
                Minor = info.FunctionVer_Minor.ToString(),
                Special = info.FunctionVer_Special
            };

            return fv;
        }

        /// <summary>
        /// デバイス管理クラスをリストに登録
        /// </summary>
        public void CreateDeviceManager()
        {
            // Calling this again only adds managers for type and version combinations not yet in
            // the list; existing managers are kept.
            FunctionVersion fv = null;

            foreach (APInfo info in this.m_APDataAccess.GetAPInfoList())
            {
                bool isExist = false;
                fv = GetFunctionVersion(info);
                //１件でも登録されていれば行わない
                foreach (SortDeviceManager genDevice in this.m_DeviceManager)
                {
                    // Special is not compared. APs A (type 1, version 2.0, Special x) and B (type
                    // 1, version 2.0, Special y) share one manager, the one built from A's version
                    // with Special x.
                    if (genDevice.FunctionVersion.ApplicationType == fv.ApplicationType &&
                        genDevice.FunctionVersion.Major == fv.Major &&
                        genDevice.FunctionVersion.Minor == fv.Minor)
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    SortDeviceManager newDevice = new SortDeviceManager();
                    newDevice.Initialize(fv);
                    m_DeviceManager.Add(newDevice);
                }
            }
        }

        /// <summary>
        /// 監視処理の生成
        /// </summary>
        public void CreateWatchManager()
        {
			// SCAN監視処理開始 // ※クラスセットのみで処理開始はStartWatchManager()で行う
            this.m_WatchManager.Initialize();

        }

        /// <summary>
        /// 監視処理の開始
        /// </summary>
        public void StartWatchManager()
        {
            // Expects CreateWatchManager to have configured the watcher, which Initialize does;
            // watching starts only here.
            this.m_WatchManager.StartWatch();
        }

        /// <summary>
        /// BOXスクリプト制御処理の生成
        /// </summary>
        public void CreateBoxEventManager()
        {
            this.m_BoxEventManager.Initialize();
        }

        /// <summary>
        /// OpenAPI設定ファイルのロード
        /// </summary>
        /// <param name="settingFilePath">ファイルパス</param>
        private void OpenAPISettingLoad(string settingFilePath)
        {
            // A missing file stops startup with an ApplicationException. Malformed XML lets the
            // InvalidOperationException from XmlSerializer propagate.
            if (!File.Exists(settingFilePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", settingFilePath));
            }
            // Attributes such as read-only are cleared first, because FileStream(path,
            // FileMode.Open) requests read and write access, and that open fails on a read-only
            // file.
            File.SetAttributes(settingFilePath, FileAttributes.Normal);
            XmlSerializer deserializer = new XmlSerializer(typeof(OpenAPISetting));
            using (FileStream fs = new FileStream(settingFilePath, FileMode.Open))
            {
                // The deserialized object replaces the placeholder outright, so values set on the
                // earlier object are discarded.
                m_OpenAPISetting = (OpenAPISetting)deserializer.Deserialize(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// アプリケーション設定ファイルのロード
        /// </summary>
        /// <param name="settingFilePath">ファイルパス</param>
        private void ApplicationSettingLoad(string settingFilePath)
        {
            // Same pattern as OpenAPISettingLoad, for the application settings file.
            if (!File.Exists(settingFilePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", settingFilePath));
            }
            File.SetAttributes(settingFilePath, FileAttributes.Normal);
            XmlSerializer deserializer = new XmlSerializer(typeof(ApplicationSetting));
            using (FileStream fs = new FileStream(settingFilePath, FileMode.Open))
            {
                m_ApplicationSetting = (ApplicationSetting)deserializer.Deserialize(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// アプリケーション設定ファイルのロード
        /// </summary>
        /// <param name="settingFilePath">ファイルパス</param>
        private void SetUpApplicationSettingLoad(string settingFilePath)
        {
            // Same pattern as OpenAPISettingLoad, for the setup settings file.
            if (!File.Exists(settingFilePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", settingFilePath));
            }
            File.SetAttributes(settingFilePath, FileAttributes.Normal);
            XmlSerializer deserializer = new XmlSerializer(typeof(SetupApplicationSetting));
            using (FileStream fs = new FileStream(settingFilePath, FileMode.Open))
            {
                m_SetupApplicationSetting = (SetupApplicationSetting)deserializer.Deserialize(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// OpenAPI設定ファイルを整合性チェックする
        /// </summary>
        private void CheckOpenAPISetting()
        {
            // ログ出力パスチェック
            if (this.m_OpenAPISetting.OpenAPILogFilePath == null)
            {
                // Only null gets the default. An empty string is kept here, and because it is not
                // rooted the next step turns it into the base directory itself.
                this.m_OpenAPISetting.OpenAPILogFilePath = AppDomain.CurrentDomain.BaseDirectory + DEFAULT_OPENAPILOGFOLDER;
            }
            if (!Path.IsPathRooted(this.m_OpenAPISetting.OpenAPILogFilePath))
            {
                // Relative paths are appended to the base directory text with no separator
                // inserted; for example "Logs" becomes the base directory string followed by Logs.
                this.m_OpenAPISetting.OpenAPILogFilePath = AppDomain.CurrentDomain.BaseDirectory + this.m_OpenAPISetting.OpenAPILogFilePath;
            }
            string logFolder = this.m_OpenAPISetting.OpenAPILogFilePath;
            // The trailing separator is added to a local copy used only for the existence check
            // and creation; the stored setting keeps its original form.
            if (logFolder.Substring(logFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
            {
                logFolder = logFolder + Path.DirectorySeparatorChar;
            }
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }

            // ログ出力方式チェック
            if (this.m_OpenAPISetting.OpenAPILogOutputType < 1 || 
                this.m_OpenAPISetting.OpenAPILogOutputType > 8)
            {
                // A type outside 1..8 falls back to 1. For example, 0 or 9 becomes 1, and the next
                // check then forces the maximum size to 0.
                this.m_OpenAPISetting.OpenAPILogOutputType = 1;
            }

            // ログファイル最大サイズ
            if (this.m_OpenAPISetting.OpenAPILogOutputType == 1 || 
                this.m_OpenAPISetting.OpenAPILogMaxSize < 0)
            {
                // Type 1 always gets size 0, and so does any negative size. For example, type 3
                // with size -5 becomes size 0, and type 3 with size 100 is kept.
                this.m_OpenAPISetting.OpenAPILogMaxSize = 0;
            }

            //SSL
            //SSL機能設定
            SSLInfo sslInfo = this.ProfessionalDataAccess.SelectSSLInfo();
            // SSL receiving is taken from the database setting and overrides whatever the XML file
            // held. This needs ProfessionalDataAccess to be initialized already.
            m_OpenAPISetting.IsRecvSsl = sslInfo.IsSSLFunction;

            //証明書のファイル
            if (this.m_OpenAPISetting.CertificateFilePath == null || this.m_OpenAPISetting.CertificateFilePath == "")
            {
                // A null or empty certificate path aborts startup; unlike the log path, there is
                // no default.
                throw new ApplicationException("CheckOpenAPISetting : 証明書ファイルパスが未設定です。");
            }
            if (!Path.IsPathRooted(this.m_OpenAPISetting.CertificateFilePath))
            {
                // A relative certificate path is joined to the base directory, and the resulting
                // file must exist or startup aborts.
                this.m_OpenAPISetting.CertificateFilePath = AppDomain.CurrentDomain.BaseDirectory + this.m_OpenAPISetting.CertificateFilePath;
            }
            if(!File.Exists(this.m_OpenAPISetting.CertificateFilePath))
            {
                throw new ApplicationException("CheckOpenAPISetting : 証明書ファイルパスが存在しません。");
            }
            //通信タイムアウト
            if (m_OpenAPISetting.RecvTimeout < DEFAULT_RECV_TIMER)
            {
                // The timeout is only raised, never capped: 30000 becomes 60000 and 120000 is
                // kept.
                m_OpenAPISetting.RecvTimeout = DEFAULT_RECV_TIMER;
            }

            //ポート使用チェック
            CheckPortUsing(this.m_OpenAPISetting.ListtenPort);
        }

        /// <summary>
        /// 振り分け設定ファイルを整合性チェックする
        /// </summary>
        private void CheckSetUpApplicationSetting()
        {
            //ログ出力パスチェック
            if (m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath == null)
            {
                // Same path rules as the OpenAPI log folder: null gets the default, a relative
                // path is joined to the base directory, and the folder is created if it is absent.
                m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath = AppDomain.CurrentDomain.BaseDirectory + DEFAULT_APLOGFOLDER;
            }
            if (!Path.IsPathRooted(this.m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath))
            {
                m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath = AppDomain.CurrentDomain.BaseDirectory + m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath;
            }
            string logFolder = m_SetupApplicationSetting.SetupCommonSetting.ApLogFilePath;
            if (logFolder.Substring(logFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
            {
                logFolder = logFolder + Path.DirectorySeparatorChar;
            }
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }

            //SSL
            if (m_SetupApplicationSetting.SetupScanDSetting.ServerSslSetting > 2)
            {
                // Values 0, 1 and 2 are kept; anything above 2 becomes 1. Negative values are left
                // as read.
                m_SetupApplicationSetting.SetupScanDSetting.ServerSslSetting = 1;
            }
            if (this.m_SetupApplicationSetting.SetupScanDSetting.JobNotifySetting > 2)
            {
                // Normalized before the SSL check below, which applies only when this value ends
                // up as 1. For example, 7 becomes 1, so its SSL setting is then checked as well.
                this.m_SetupApplicationSetting.SetupScanDSetting.JobNotifySetting = 1;
            }
            //HTTP通信のタイムアウト期間  10～300 
            if (m_SetupApplicationSetting.SetupScanDSetting.Timeout < APLOG_MIN)
            {
                // Clamped to 10..300: 5 becomes 10, 500 becomes 300 and 60 is kept.
                m_SetupApplicationSetting.SetupScanDSetting.Timeout = APLOG_MIN;
            }
            else if (m_SetupApplicationSetting.SetupScanDSetting.Timeout > 300)
            {
                m_SetupApplicationSetting.SetupScanDSetting.Timeout = 300;
            }
            //SSL設定
            if (this.m_SetupApplicationSetting.SetupScanDSetting.JobNotifySetting == 1 &&
                this.m_SetupApplicationSetting.SetupScanDSetting.JobNotifySslSetting > 2)
            {
                // When job notification is anything other than 1, an out-of-range notify SSL value
                // is left as read.
                this.m_SetupApplicationSetting.SetupScanDSetting.JobNotifySslSetting = 1;
            }
        }

        /// <summary>
        /// アプリケーション設定ファイルを整合性チェックする
        /// </summary>
        private void CheckApplicationSetting()
        {
            // ログ出力パスチェック
            if (this.m_ApplicationSetting.LogFilePath == null)
            {
                // Defaults to the same folder name as the setup log path.
                this.m_ApplicationSetting.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + DEFAULT_APLOGFOLDER;
            }
            if (!Path.IsPathRooted(this.m_ApplicationSetting.LogFilePath))
            {
                this.m_ApplicationSetting.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + this.m_ApplicationSetting.LogFilePath;
            }
            string logFolder = this.m_ApplicationSetting.LogFilePath;
            if (logFolder.Substring(logFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
            {
                logFolder = logFolder + Path.DirectorySeparatorChar;
            }
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }
        }

        /// <summary>
        /// 監視フォルダパスを取得
        /// </summary>
        /// <param name="type">EnumCheckFolderType</param>
        /// <param name="no">ScanSortNo</param>
        /// <returns>監視フォルダパス</returns>
        public string GetWatchFolder(EnumCheckFolderType type, int no)
        {
            // The result depends only on type; the number argument is not consulted. Scan returns
            // the registry root folder, and any other type returns an empty string.
            switch (type)
            {
                case EnumCheckFolderType.Scan:
                    return this.m_regAccess.GetRootFolder();

                default:
                    return "";
            }
        }

        /// <summary>
        /// 監視フォルダの設定ワークフォルダを取得
        /// </summary>
        /// <param name="type">EnumCheckFolderType</param>
        /// <returns>監視フォルダの設定ワークフォルダ</returns>
        public string GetSortWorkFolder(EnumCheckFolderType type)
        {
            switch (type)
            {
                case EnumCheckFolderType.Scan:
                    // Builds a per-call name from the thread ID and the current time, zero-padding
                    // hour, minute and second but not milliseconds. For example, thread 7 at
                    // 09:05:03.045 gives SortWorkScan/7090503 followed by 45. Nothing here creates
                    // the folder.
                    return AppDomain.CurrentDomain.BaseDirectory + SCAN_SORT_WORKFOLDER + Thread.CurrentThread.ManagedThreadId + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0') + DateTime.Now.Millisecond;

                default:
                    return "";
            }
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="type">EnumLogOutputType</param>
        /// <param name="outputMsg">出力メッセージ</param>
        public void Output(EnumSortApLogOutputType type, string outputMsg)
        {
            // Static lock, so LogControl.Output calls from all threads and instances run one at a
            // time.
            lock (m_LockObject)
            {
                //出力先ログファイルパス生成
                string targetFolderPath = this.ApplicationSetting.LogFilePath;

                //ログ出力
                if ((int)(type) <= (int)(this.ApplicationSetting.LogOutputType))
                {
                    // A message is written when its type's number is at or below the configured
                    // LogOutputType. For example, with the setting at 2, types numbered 1 and 2
                    // are written and type 3 is dropped. LogFilePath is read on each call, so a
                    // replaced ApplicationSetting takes effect at once.
                    LogControl.Output(targetFolderPath, outputMsg);
                }
            }
        }

        /// <summary>
        /// サービス起動チェック
        /// </summary>
        public EnumServiceLoadType CheckServiceLoad()
        {
            // Returns Nothing at the first configuration gap, after logging an error for it;
            // otherwise it returns which kinds of watching to start.
            string checkFolder = "";

            //監視フォルダ設定読み込み
            bool scanSortFunction = this.m_SortDataAccess.CheckScanSortFunction();
            bool otherSortFunction = this.m_SortDataAccess.CheckOtherSortFunction();

            if (!(scanSortFunction) && !(otherSortFunction))
            {
                return EnumServiceLoadType.Nothing;
            }
            if ((scanSortFunction))
            {
                checkFolder = this.m_regAccess.GetRootFolder();
                // An empty root is treated as unset; the Substring below depends on this check
                // because it needs at least one character.
                if (checkFolder == "")
                {
                    Output(EnumSortApLogOutputType.Error, "SCAN監視フォルダが設定されていません。");
                    return EnumServiceLoadType.Nothing;
                }
                // The separator is added only for the existence check and for the message; nothing
                // is stored.
                if (checkFolder.Substring(checkFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())
                {
                    checkFolder += Path.DirectorySeparatorChar;
                }
                if (!Directory.Exists(checkFolder))
                {
                    Output(EnumSortApLogOutputType.Error, string.Format("SCAN監視フォルダが存在しません。(フォルダ：{0})", checkFolder));
                    return EnumServiceLoadType.Nothing;
                }

                //スキャン仕分設定チェック
                ScanSortSetting scanSortSetting = this.m_SortDataAccess.GetScanSortSetting();
                // Only NonDisplay and PerformUserSelect are verified; any other display value
                // passes without checks.
                switch (scanSortSetting.ScanSortDisplay)
                {
                    case (int)EnumDisplayType.NonDisplay:
                        foreach(ScanSortInfo info in scanSortSetting.ScanSortList)
                        {
                            // In NonDisplay mode every scan sort entry needs a destination, and
                            // the first empty SortInfoID stops the service load.
                            if (info.SortInfoID == "")
                            {
                                Output(EnumSortApLogOutputType.Error, "SCAN仕分先フォルダが設定されていません。");
                                return EnumServiceLoadType.Nothing;
                            }
                        }
                        break;
                    case (int)EnumDisplayType.PerformUserSelect:
                        // In user-select mode every use button registered on every MFP must name a
                        // destination; each button ID is looked up separately.
                        List<MFPInfo> mfpList = this.m_PanelControlDataAccess.SelectMFPList();
                        foreach (MFPInfo mfpInfo in mfpList)
                        {
                            foreach (RegistrationInfo regInfo in mfpInfo.RegistrationList)
                            {
                                foreach(string useButtonID in regInfo.UseButtonList)
                                {
                                    UseButtonInfo useInfo = this.m_PanelControlDataAccess.SelectUseButtonInfo(useButtonID);
                                    if (useInfo.SortInfoID == "")
                                    {
                                        Output(EnumSortApLogOutputType.Error, "使用用途ボタンに仕分先フォルダが設定されていません。");
                                        return EnumServiceLoadType.Nothing;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            //その他設定チェック
            if ((otherSortFunction) && (this.m_SortDataAccess.SelectCheckFolder().Count == 0))
            {
                // Other sorting needs at least one check folder configured.
                Output(EnumSortApLogOutputType.Error, "その他監視フォルダが設定されていません。");
                return EnumServiceLoadType.Nothing;
            }

            //監視開始
            if (scanSortFunction && !otherSortFunction)
            {
                // Scan only gives SCAN and other only gives Other. The case where neither is
                // enabled already returned Nothing, so the final return is reached only with both
                // enabled and gives Both.
                return EnumServiceLoadType.SCAN;
            }
            else if (!scanSortFunction)
            {
                if (otherSortFunction)
                {
                    return EnumServiceLoadType.Other;
                }
            }
            return EnumServiceLoadType.Both;
        }

        /// <summary>
        /// ジョブ管理開始
        /// </summary>
        /// <param name="jobID">ジョブID</param>
        /// <param name="macAddress">デバイスのMACアドレス</param>
        public void StartJob(string jobID, string macAddress)
        {
            // Every call, for a new job or a repeated one, restarts the session timer, so the
            // timeout counts from the latest StartJob. A repeated job ID keeps the MAC address it
            // was first added with.
            lock (m_LockObject2)
            {
                foreach (ScanJobData data in m_JobIDList)
                {
                    if (data.JobID == jobID)
                    {
                        SessionWatchStart();
                        return;
                    }
                }
                ScanJobData newData = new ScanJobData();
                newData.JobID = jobID;
                newData.MacAddress = macAddress;
                m_JobIDList.Add(newData);

                SessionWatchStart();
            }
        }

        /// <summary>
        /// ジョブ管理終了
        /// </summary>
        /// <param name="jobID">ジョブID</param>
        public void StopJob(string jobID)
        {
            lock (m_LockObject2)
            {
                // Removes only the first entry with this ID. An unknown ID removes nothing but
                // still restarts or stops the timer.
                for (int i = 0; i < m_JobIDList.Count; i++)
                {
                    if (m_JobIDList[i].JobID == jobID)
                    {
                        //受信したファイルの削除はここでは行わない（滞留の制御等が行われるjSSorter側で行うため）
                        m_JobIDList.RemoveAt(i);
                        break;
                    }
                }

                // With jobs still open, the timeout restarts from now; with none, the timer is
                // disposed so no timeout fires.
                if (m_JobIDList.Count > 0)
                {
                    SessionWatchStart();
                }
                else
                {
                    SessionWatchStop();
                }
            }
        }

		/// <summary>
        /// セッション監視スタート
        /// </summary>
        public void SessionWatchStart()
        {
            // The delay comes from the singleton's OpenAPISetting rather than this object's field,
            // and the Threading timer reads it as milliseconds.
            long sessionTime = InternalDataControlSingleton.GetInstance().OpenAPISetting.SessionConfirmTimer;
            // Disposing the old timer before creating the new one leaves at most one pending
            // timeout.
            if (m_SessionWatchTimer != null)
            {
                m_SessionWatchTimer.Dispose();
                m_SessionWatchTimer = null;
            }
            TimerCallback tmCallback = new TimerCallback(SessionWatchTimeout);
            // A period of 0 makes the timer fire once, sessionTime milliseconds from now. The
            // state argument is not used by the callback.
            m_SessionWatchTimer = new System.Threading.Timer(tmCallback, "", sessionTime, 0); 
        }

        /// <summary>
        /// セッション監視キャンセル
        /// </summary>
        public void SessionWatchStop()
        {
            if (m_SessionWatchTimer != null)
            {
                m_SessionWatchTimer.Dispose();
                m_SessionWatchTimer = null;
            }
        }

        /// <summary>
        /// セッション監視処理
        /// </summary>
        /// <param name="source">System.Object</param>
        public void SessionWatchTimeout(Object source)
        {
            // Runs on a thread-pool thread and takes the same lock as StartJob and StopJob, so the
            // list cannot change while it is processed and cleared.
            lock (m_LockObject2)
            {
            // When StopJob emptied the list before this callback got the lock, nothing is done.
            if (m_JobIDList.Count > 0)
            {
                //処理の終了
                InternalDataControl idc = InternalDataControlSingleton.GetInstance();
                ScanFileAccess scanFileAccess = new ScanFileAccess();
                string scanCheckFolder = idc.GetWatchFolder(EnumCheckFolderType.Scan, 0);
                foreach (ScanJobData data in m_JobIDList)
                {
                    // Deletes the received scan files of each abandoned job from the scan root,
                    // passing the job ID for both ID arguments.
                    scanFileAccess.RemoveScanFiles(data.JobID, data.JobID, scanCheckFolder);
                }
                // The whole list is cleared, so all open jobs time out together, not only the
                // oldest one.
                m_JobIDList.Clear();
                idc.ProfessionalDataAccess.SelectBackupInfo();
                LogSetting logSetting = idc.ProfessionalDataAccess.SelectLogSetting();
                // When sort logging is enabled, one Error entry for the scan folder is written per
                // timeout, not per job, with empty file, notice and MFP fields.
                if (logSetting.IsLogFunction)
                {
                    LogData logData = new LogData();
                    logData.LogDateTime = DateTime.Now.ToString();
                    logData.Type = Convert.ToInt32(EnumCheckFolderType.Scan);
                    logData.CheckFolder = idc.GetWatchFolder(EnumCheckFolderType.Scan, 0);
                    logData.SortFolder = "";
                    logData.PreFileName = "";
                    logData.AfterFileName = "";
                    logData.NoticeName = "";
                    logData.MFPName = "";
                    logData.Result = (int)LogResult.Error;

                    SortLogControl sortLogControl = new SortLogControl();
                    sortLogControl.LogOutput(logSetting, logData);
                }
                Output(EnumSortApLogOutputType.Error, "SessionWatchTimeout()\r\n[メッセージ]セッションタイムアウトが発生しました。");
            }
            }
        }

        /// <summary>
        /// 指定ポートの使用状況チェックを行う
        /// </summary>
        /// <param name="chkPort">使用チェックを行うポート番号</param>
        private void CheckPortUsing(int chkPort)
        {
            //[16583]アプリケーションログ出力対象として登録済の為、確認メッセージ非表示
            this.m_regAccess.SetErrorInfo(RegCommon.EnumServiceType.SortManagerPortCheck, 0, "");
            // The port-check error entry is cleared first, so a run that finds the port free
            // leaves no earlier error behind. A clash writes its message there before throwing.
            //TCPの接続一覧（netstat -an -p TCP 相当）
            foreach (TcpConnectionInformation tcp in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections())
            {
                //chnPortと同じ値の確認
                if (tcp.LocalEndPoint.Port == chkPort)
                {
                    // Only a Listen or Established entry on the same local port counts as in use;
                    // for example, a TimeWait entry on that port is ignored. The first clash
                    // throws.
                    if (tcp.State == TcpState.Listen || tcp.State == TcpState.Established)
                    {
                        //[16583]メッセージ追加
                        string errmsg = "";
                        errmsg = string.Format("DradeVioSortManagerで使用しているポート番号({0})は、他のアプリケーションで使用されています。他のアプリケーションを終了するか、ポート番号を変更してください。", chkPort);
                        this.m_regAccess.SetErrorInfo(RegCommon.EnumServiceType.SortManagerPortCheck, 10048, errmsg);
                        throw new ApplicationException(errmsg);
                    }
                }

            }
        }

        /// <summary>
        /// BOXログ出力
        /// </summary>
        /// <param name="boxLogDataSet">BoxLogDataSet</param>
        public void BoxLogOutput(BoxLogDataSet boxLogDataSet)
        {
            // Writes BOX log rows to the log server at localhost on LogServerPort, reusing an
            // earlier Retry entry for the same file when one exists. Only the first incoming row
            // is matched against existing entries.
            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[BoxLogOutput] "));
            bool updated = false;
            List<int> deleteLogNo = new List<int>();

            // 出力ログデータチェック
            if (boxLogDataSet.BoxLog.Rows.Count == 0)
            {
                // An empty data set is logged as an error, and nothing is sent.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, string.Format("[BoxLogOutput] insert Box Log Count = 0"));
                return;
            }
            BoxLogDataSet.BoxLogRow boxLogRow = (BoxLogDataSet.BoxLogRow)boxLogDataSet.BoxLog.Rows[0];

            //同じファイル名でresult属性=RETRY のログが上がっていた場合は上書きを行う
            PageResult boxResult = new PageResult();
            try
            {
                BoxLogCondition condition = new BoxLogCondition();

                // The match key is the same MFP IP, exactly this box number (from and to are
                // equal), the same file name and a result of Retry.
                condition.MfpIPAddress = boxLogRow.MfpIPAddress;
                condition.BoxNoFrom = boxLogRow.BoxNo;
                condition.BoxNoTo = boxLogRow.BoxNo;


                condition.FileName = boxLogRow.FileName;
                condition.Result = "Retry";

                RemoteDataAccessFactory f = RemoteDataAccessFactory.GetInstance();
                f.Host = "localhost";
                f.Port = LogServerPort;

                IBoxLogDataAccess boxAccess = f.CreateBoxLogDataAccess();
                boxResult = boxAccess.Find("localhost", condition);

                // For example, if Retry rows with LogNo 5, 6 and 7 are found, row 5 takes the new
                // row's values, keeps its LogNo and is written back. Rows 6 and 7 go to the delete
                // list. The new row is removed from the input, so if it was the only row nothing
                // more is inserted.
                if (boxResult.Total > 0)
                {
                    foreach (BoxLogDataSet.BoxLogRow row in boxResult.DataSet.Tables[0].Rows)
                    {
                        // Every found row is stamped with the current time before the copy below.
                        row.RegistDate = DateTime.Now;
                    }

                    foreach (BoxLogDataSet.BoxLogRow beforeRow in boxResult.DataSet.Tables[0].Rows)
                    {
                        InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[BoxLogOutput] LogNo={0},result={1},filename={2}", beforeRow.LogNo, beforeRow.Result.ToString(), beforeRow.FileName));
                        if (!updated)
                        {
                            try
                            {
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[BoxLogOutput] Update LogNo={0},result={1},filename={2}", beforeRow.LogNo, beforeRow.Result.ToString(), beforeRow.FileName));
                                // The loop counts the incoming table's columns but names them from
                                // the found table, so both must share one column layout. LogNo is
                                // skipped so the existing key is kept.
                                for (int j = 0; j < boxLogRow.Table.Columns.Count; j++)
                                {
                                    string columnName = beforeRow.Table.Columns[j].ColumnName;
                                    if (columnName == "LogNo") continue;
                                    beforeRow[columnName] = boxLogRow[columnName];
                                }
                                // The whole found data set is passed to Insert. The incoming row
                                // is then dropped so the insert below does not write it a second
                                // time.
                                boxAccess.Insert("localhost", (BoxLogDataSet)boxResult.DataSet);
                                boxLogDataSet.BoxLog.RemoveBoxLogRow(boxLogRow);

                                updated = true;
                            }
                            catch (Exception ex)
                            {
                                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, string.Format("[BoxLogOutput] Update Box Row Error={3} LogNo={0},result={1},filename={2}", beforeRow.LogNo, beforeRow.Result.ToString(), beforeRow.FileName, ex.ToString()));
                                // When the overwrite fails, that row is marked for deletion and
                                // updated stays false, so the next found row is tried instead.
                                deleteLogNo.Add(beforeRow.LogNo);
                            }
                        }
                        else
                        {
                            InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, string.Format("[BoxLogOutput] Delete Box Row LogNo={0},result={1},filename={2}", beforeRow.LogNo, beforeRow.Result.ToString(), beforeRow.FileName));
                            // Once one row has been updated, any further Retry rows for the same
                            // file are deleted.
                            deleteLogNo.Add(beforeRow.LogNo);
                        }
                    }
                    if (deleteLogNo.Count > 0)
                    {
                        // Deletions run after the loop, in one call, so the rows being iterated
                        // are not removed mid-loop.
                        boxAccess.Delete("localhost", deleteLogNo);
                    }
                }
                // Remaining incoming rows are inserted as new entries; this includes the first row
                // when no Retry row could be updated.
                if (boxLogDataSet.BoxLog.Rows.Count>0)
                {
                    InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugTrace, string.Format("[BoxLogOutput] Insert Box Log"));
                    boxAccess.Insert("localhost", boxLogDataSet);
                }

            }
            catch (Exception ex)
            {
                // Any failure here, including reaching the log server, is logged and not rethrown,
                // so the caller is not told.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }

        }

        /// <summary>
        /// FAXログ出力
        /// </summary>
        /// <param name="faxLogDataSet">FaxLogDataSet</param>
        public void FaxLogOutput(FaxLogDataSet faxLogDataSet)
        {
            // Uses the local DataAccessFactory, not the remote one used for BOX logs. Insert
            // failures are logged and not rethrown.
            IFaxLogDataAccess faxAccess;
            
            DataAccessFactory f = DataAccessFactory.GetInstance();
            faxAccess = f.CreateFaxLogDataAccess();

            try
            {
                faxAccess.Insert("", faxLogDataSet);
            }
            catch (Exception ex)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }

        /// <summary>
        /// 【スキャン:フォルダ】キーワード置換え処理
        /// </summary>
        /// <param name="IPAddress">MFPのIPアドレス</param>
        /// <returns>True:置換え機能有効、False;置換え機能無効</returns>
        public bool CheckScanRenameFunction(string IPAddress)
        {
            // Each call fetches the MFP list again and returns the flag of the first entry whose
            // IP matches by ordinal string equality; an unknown address gives false.
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if(info.IPAddress.Equals(IPAddress))
                {
                    return info.ScanSetting.IsRenameEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【スキャン:フォルダ】通知処理
        /// </summary>
        /// <param name="IPAddress">MFPのIPアドレス</param>
        /// <returns>True:通知機能有効、False;通知機能無効</returns>
        public bool CheckScanNoticeFunction(string IPAddress)
        {
            // Same lookup as CheckScanRenameFunction, returning the scan notice flag.
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if (info.IPAddress.Equals(IPAddress))
                {
                    return info.ScanSetting.IsNoticeEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【BOX】キーワード置換え処理
        /// </summary>
        /// <param name="DeviceID">デバイスID</param>
        /// <returns>True:置換え機能有効、False;置換え機能無効</returns>
        public bool CheckBoxRenameFunction(string DeviceID)
        {
            // The BOX and FAX lookups below match on DeviceID instead of IP, take the first match,
            // and give false when no device matches.
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(DeviceID))
                {
                    return info.BOXSetting.IsRenameEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【BOX】通知処理
        /// </summary>
        /// <param name="DeviceID">デバイスID</param>
        /// <returns>True:通知機能有効、False;通知機能無効</returns>
        public bool CheckBoxNoticeFunction(string DeviceID)
        {
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(DeviceID))
                {
                    return info.BOXSetting.IsNoticeEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【FAX TSIフォルダ】キーワード置換え処理
        /// </summary>
        /// <param name="DeviceID">デバイスID</param>
        /// <returns>True:置換え機能有効、False;置換え機能無効</returns>
        public bool CheckFaxTSIRenameFunction(string DeviceID)
        {
            // FAX TSI rename flag, looked up the same way as the BOX functions.
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(DeviceID))
                {
                    return info.FAXTSISetting.IsRenameEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【FAX TSIフォルダ】通知処理
        /// </summary>
        /// <param name="DeviceID">デバイスID</param>
        /// <returns>True:通知機能有効、False;通知機能無効</returns>
        public bool CheckFaxTSINoticeFunction(string DeviceID)
        {
            // FAX TSI notice flag, looked up the same way as the BOX functions.
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(DeviceID))
                {
                    return info.FAXTSISetting.IsNoticeEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【FAX 転送フォルダ】キーワード置換え処理
        /// </summary>
        /// <param name="DeviceID">デバイスID</param>
        /// <returns>True:置換え機能有効、False;置換え機能無効</returns>
        public bool CheckFaxTransRenameFunction(string DeviceID)
        {
            // FAX transfer rename flag, looked up the same way as the BOX functions.
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(DeviceID))
                {
                    return info.FAXTransferSetting.IsRenameEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【FAX 転送フォルダ】通知処理
        /// </summary>
        /// <param name="DeviceID">デバイスID</param>
        /// <returns>True:通知機能有効、False;通知機能無効</returns>
        public bool CheckFaxTransNoticeFunction(string DeviceID)
        {
            // FAX transfer notice flag, looked up the same way as the BOX functions.
            foreach (MFPInfo info in this.m_PanelControlDataAccess.GetMFPList())
            {
                if (info.DeviceID.Equals(DeviceID))
                {
                    return info.FAXTransferSetting.IsNoticeEnable;
                }
            }
            return false;
        }

        /// <summary>
        /// 【その他】キーワード置換え処理
        /// </summary>
        /// <returns>True:置換え機能有効、False;置換え機能無効</returns>
        public bool CheckOtherRenameFunction()
        {
            // The other-folder settings are global rather than per device, so these two take no
            // argument.
            return m_SortDataAccess.OtherSortSetting.IsRenameEnable;
        }

        /// <summary>
        /// 【その他】通知処理
        /// </summary>
        /// <returns>True:通知機能有効、False;通知機能無効</returns>
        public bool CheckOtherNoticeFunction()
        {
            return m_SortDataAccess.OtherSortSetting.IsNoticeEnable;
        }

        /// <summary>
        /// ライセンス情報の確認
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void InvalidLisenceEvent(object sender, EventArgs e)
        {
            // Does the same shutdown as a failed hourly check, except that the license timer is
            // left as it is.
            this.m_WatchManager.ResetFolderEvent();
            if (this.m_BoxEventManager != null)
            {
                this.m_BoxEventManager.StopBoxEvent();
            }

            Output(EnumSortApLogOutputType.Error, "CheckLicenseDate()\r\n[メッセージ]お試し期間が終了しましたので、サービスを停止しました。");
            ServiceUtil.StopAllService();
        }

        /// <summary>
        /// Runs hourly from m_LicenseTimer with a new LisenceControl each time, and a passing check
        /// does nothing. Either license failure stops watching and BOX events, logs, disposes the
        /// timer so no further checks run, and stops all services. Other exception types are not
        /// caught here.
        /// </summary>
        private void CheckLicenseDate(object sender, ElapsedEventArgs e)
        {
            try
            {
                LisenceControl lc = new LisenceControl();
                lc.ValidateLisence();
            }
            catch (OutOfDateTrialException)
            {
                this.m_WatchManager.ResetFolderEvent();
                if (this.m_BoxEventManager != null)
                {
                    this.m_BoxEventManager.StopBoxEvent();
                }
                Output(EnumSortApLogOutputType.Error, "CheckLicenseDate()\r\n[メッセージ]お試し期間が終了しましたので、サービスを停止しました。");
                // Disposed and nulled here so that a later StopService skips it.
                if (this.m_LicenseTimer != null)
                {
                    this.m_LicenseTimer.Enabled = false;
                    this.m_LicenseTimer.Dispose();
                    this.m_LicenseTimer = null;
                }
                ServiceUtil.StopAllService();
            }
            catch (InvalidLisenceException ex)
            {
                // Same steps as the trial-expiry branch, but the log line carries the exception's
                // message.
                this.m_WatchManager.ResetFolderEvent();
                if (this.m_BoxEventManager != null)
                {
                    this.m_BoxEventManager.StopBoxEvent();
                }
                Output(EnumSortApLogOutputType.Error, "SessionWatchTimeout()\r\n[メッセージ]" + ex.Message);
                if (this.m_LicenseTimer != null)
                {
                    this.m_LicenseTimer.Enabled = false;
                    this.m_LicenseTimer.Dispose();
                    this.m_LicenseTimer = null;
                }
                ServiceUtil.StopAllService();
            }
        }
        #endregion
    }
}
