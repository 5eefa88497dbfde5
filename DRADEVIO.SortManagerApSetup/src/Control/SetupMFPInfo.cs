/*
 * Sends setup requests to one device identified by a fixed IP and MAC address: it registers,
 * deletes and renames applications, lists them, reads device info and uploads icons. Each request
 * method forwards to the MainControlManager held in m_SetupMain. InitCommonLibrarySetting creates
 * that manager, and GetDeviceDescription builds a temporary one if none exists yet.
 * GetDeviceDescription records the highest supported protocol version and the highest supported
 * setup function version. InitDeviceCommunicationSetting copies both into the communication
 * settings it gives the manager, so it depends on the description having been read. Icon uploads
 * filter the given list by IconID and file presence and stop at the first failing status.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using System.Collections.Generic;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortDataModels;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortManagerApSetup.DataModels;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.SortDataModels.AP;
using ProtocolVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion;
using ImplementVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion;
using ProxySetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProxySetting;
using ApplicationRegistration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ApplicationRegistration;
using Icon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS.Icon;

namespace DRADEVIO.SortManagerApSetup.Control
{
    /// <summary>
    /// MFPに対するSetupAPリクエストを管理するクラス
    /// </summary>
    public class SetupMFPInfo
    {
        #region Member

        /// <summary>
        /// IpAddress
        /// </summary>
        private string m_IpAddress;

        /// <summary>
        /// OpenAPIVersion
        /// </summary>
        private OpenAPIVersion m_OpenAPIVersion;

        /// <summary>
        /// MacAddress
        /// </summary>
        private string m_MacAddress;

        /// <summary>
        /// AddressInfoクラス
        /// </summary>

        private AddressInfo m_AddressInfo;

        /// <summary>
        /// DeviceDescriptionクラス
        /// </summary>
        private DeviceDescription m_DeviceDescription;

        /// <summary>
        /// MainControlManagerクラス
        /// </summary>
        private MainControlManager m_SetupMain;

        /// <summary>
        /// CommonLibrarySettingクラス
        /// </summary>
        private CommonLibrarySetting m_CommonLibrarySetting;

        /// <summary>
        /// DeviceCommunicationSettingクラス
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// SetupAPバージョン情報
        /// </summary>
        private FunctionVersion m_SetupFunctionVersion;

        /// <summary>
        /// Cap for the setup function version: when the device reports this value or higher for the
        /// SetupApplicationType, InitDeviceCommunicationSetting sends the major and minor strings
        /// below instead. The double and the two strings must stay in step, because the check uses
        /// the double and the request uses the strings.
        /// </summary>
        private const double OpenAPIVersionUpperLimit = 3.5;
        private const string OpenAPIVersionUpperLimit_Major = "3";
        private const string OpenAPIVersionUpperLimit_Minor = "5";

        /// <summary>
        /// Application type that gets the version cap. It is compared as a string with the
        /// ApplicationType taken from the chosen FunctionInfo.
        /// </summary>
        private const int SetupApplicationType = 6;

        /// <summary>
        /// Holds the last request built by SetApplicationName; each call replaces it.
        /// </summary>
        private ReqSetCustomApplicationSetting m_ReqSetCustomApplicationSetting;

        #endregion

        #region Property
        
        /// <summary>
        /// Filled by GetDeviceDescription or set directly by a caller.
        /// InitDeviceCommunicationSetting copies it into the send settings when it is not null.
        /// </summary>
        public OpenAPIVersion OpenAPIVersion
        {
            get { return m_OpenAPIVersion; }
            set { m_OpenAPIVersion = value; }
        }

        public double SetupFunctionVersion
        {
            // Converted on every read, so after InitDeviceCommunicationSetting overwrites the
            // major and minor it shows the value that was sent. It is 0.0 when no setup function
            // version was chosen or the strings are not numeric.
            get { return ConvertDoubleFunctionVersion(m_SetupFunctionVersion); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        public SetupMFPInfo(string ipAddress, string macAddress)
        {
            // Only stores the addresses; every request method goes through m_SetupMain, which does
            // not exist until InitCommonLibrarySetting or GetDeviceDescription creates it.
            m_IpAddress = ipAddress;
            m_MacAddress = macAddress;
        }

        #endregion

        #region Public 

        /// <summary>
        /// APを登録する
        /// </summary>
        /// <param name="input">登録リクエスト情報</param>
        /// <param name="output">登録レスポンス情報</param>
        public StatusInfo SetApplication(ReqApplicationRegistration input, ref ResApplicationRegistration output)
        {
            // MFPに登録する
            return this.m_SetupMain.SetApplication(input, ref output);
        }
        /// <summary>
        /// APを削除する
        /// </summary>
        /// <param name="apNo">AP番号</param>
        public StatusInfo DeleteApplication(int apNo)
        {
            // Only the application number is filled in. The response object is passed to the
            // manager by reference, but only the status is returned to the caller.
            ReqDeleteApplication input = new ReqDeleteApplication();
            ResDeleteApplication output = new ResDeleteApplication();

            // 削除対象APIDを登録
            input.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ApplicationRegistration();
            // The number travels as a string, e.g. 12 becomes "12".
            input.ApplicationRegistration.No = apNo.ToString();

            // MFPのAPを削除する
            return this.m_SetupMain.DeleteApplication(input, ref output);
        }

        /// <summary>
        /// APの名称を登録する
        /// </summary>
        /// <param name="name">名称</param>
        public StatusInfo SetApplicationName(string name)
        {
            // リクエスト
            m_ReqSetCustomApplicationSetting = new ReqSetCustomApplicationSetting();
            // Only the button name is set on the new request; every other member keeps its
            // default.
            m_ReqSetCustomApplicationSetting.AppButton = new AppButton();
            m_ReqSetCustomApplicationSetting.AppButton.Name = name;

            // MFPのカスタムアプリケーションの設定を行う。
            return this.m_SetupMain.SetCustomApplicationSetting(m_ReqSetCustomApplicationSetting);
        }

        /// <summary>
        /// AP一覧を取得する
        /// </summary>
        /// <param name="aplist"></param>
        public StatusInfo GetApplicationList(ref ResGetApplicationList aplist)
        {
            // MFPのAP一覧取得サーブレットへのリクエスト送信処理を行う。
            return this.m_SetupMain.GetApplicationList(ref aplist);
        }

        /// <summary>
        /// 指定アプリケーションを識別する情報へのアクセス情報を取得する
        /// </summary>
        /// <param name="apdata"></param>
        /// <param name="aplist"></param>
        public StatusInfo GetApplicationDetails(ReqGetApplicationDetails apdata, ref ResGetApplicationDetails aplist)
        {
            // MFPのAP詳細情報一覧取得サーブレットへのリクエスト送信処理を行う。
            return this.m_SetupMain.GetApplicationDetails(apdata, ref aplist);
        }

        /// <summary>
        /// デバイス情報を取得する
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        public void GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // デバイス情報を取得して、パラメータに設定
            m_SetupMain.GetDeviceInfo();
            // The manager's DeviceInfo property is read right after its GetDeviceInfo call, so the
            // caller receives whatever that call left there; no status is returned.
            deviceInfo = m_SetupMain.DeviceInfo;
        }

        /// <summary>
        /// 対象MFPの「デバイス記述XML」情報を取得する
        /// </summary>
        /// <param name="deviceDescription">デバイス記述情報</param>
        public bool GetDeviceDescription(ref DeviceDescription deviceDescription)
        {
            // デバイス制御管理クラスのインスタンス
            DeviceDescriptionManager deviceDescriptionManager = new DeviceDescriptionManager();

            // デバイス記述取得クラス（IN）の生成
            DeviceDescriptionSetting deviceDescriptionSetting = new DeviceDescriptionSetting();
            // The description is fetched by IP address alone and always without a proxy, whatever
            // proxy settings InitDeviceCommunicationSetting receives later.
            deviceDescriptionSetting.IPAddress = m_IpAddress;
            deviceDescriptionSetting.ProxySetting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            deviceDescriptionSetting.ProxySetting.Enable = false;
            deviceDescriptionSetting.ProxySetting.ProxyAddress = "";

            // デバイス記述取得クラス（OUT）の生成
            this.m_DeviceDescription = new DeviceDescription();
            // A result status of "1" is the only one treated as success. Any other value hands
            // back the description object created just above and returns false, and exceptions
            // from the fetch are rethrown to the caller.
            try
            {
                // デバイス記述の取得を行う
                if ("1" == deviceDescriptionManager.GetDeviceDescription(deviceDescriptionSetting, ref this.m_DeviceDescription).ResultStatusInfo)
                {
                    // The caller receives the same object held in m_DeviceDescription.
                    deviceDescription = this.m_DeviceDescription;

                    // ●OpenAPIバージョン
                    if (this.m_DeviceDescription.Configuration.SupportVersionList != null &&
                        this.m_DeviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                    {
                        // Starts at protocol version 0.0 and keeps the highest entry in the
                        // support list, comparing the minor only when the majors are equal. For
                        // example, entries 2.1, 3.0 and 2.9 leave 3.0, and on a tie the earlier
                        // entry is kept.
                        OpenApiVersion version = new OpenApiVersion();
                        version.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
                        version.ProtocolVersion.Major = 0;
                        version.ProtocolVersion.Minor = 0;
                        foreach (SupportVersion supportVersion in this.m_DeviceDescription.Configuration.SupportVersionList.SupportVersion)
                        {
                            // バージョン判定
                            if ((version.ProtocolVersion.Major < supportVersion.OpenApiVersion.ProtocolVersion.Major) ||
                                (version.ProtocolVersion.Major == supportVersion.OpenApiVersion.ProtocolVersion.Major && version.ProtocolVersion.Minor < supportVersion.OpenApiVersion.ProtocolVersion.Minor))
                            {
                                version = supportVersion.OpenApiVersion;
                            }
                        }
                        // An empty support list leaves the 0.0 starting value, so the result is
                        // "0" and "0" with no ImplementVersion, because the starting object never
                        // had one. When no support list exists at all, the previous
                        // m_OpenAPIVersion is kept.
                        m_OpenAPIVersion = new OpenAPIVersion();
                        if (version.ProtocolVersion != null)
                        {
                            m_OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
                            // The numeric major and minor become strings here, e.g. 3 and 5 become
                            // "3" and "5".
                            m_OpenAPIVersion.ProtocolVersion.Major = version.ProtocolVersion.Major.ToString();
                            m_OpenAPIVersion.ProtocolVersion.Minor = version.ProtocolVersion.Minor.ToString();
                        }
                        if (version.ImplementVersion != null)
                        {
                            m_OpenAPIVersion.ImplementVersion = new ImplementVersion();
                            m_OpenAPIVersion.ImplementVersion.Core = version.ImplementVersion.Core;
                            m_OpenAPIVersion.ImplementVersion.DeviceCustomize = version.ImplementVersion.DeviceCustomize;
                        }
                    }

                    // ●SetupAPバージョン
                    if (this.m_DeviceDescription.External != null && 
                        this.m_DeviceDescription.External.FunctionInfoList != null && 
                        this.m_DeviceDescription.External.FunctionInfoList.FunctionInfo != null)
                    {
                        // Only entries the manager reports as supported are candidates. The
                        // highest major wins, then the highest minor, and among equal versions the
                        // first one is kept.
                        FunctionInfo selectedFunctionInfo = null;
                        // APIVersion取得処理は、Setup専用とする。
                        foreach (FunctionInfo functionInfo in this.m_DeviceDescription.External.FunctionInfoList.FunctionInfo)
                        {
                            // IsSupportedFunctionVersion needs a manager, so one is built from the
                            // stored addresses when InitCommonLibrarySetting has not run yet. That
                            // manager gets no common library or communication settings here.
                            if (this.m_SetupMain == null)
                            {
                                AddressInfo tmpAddressInfo = new AddressInfo();
                                tmpAddressInfo.IPAddress = this.m_IpAddress;
                                tmpAddressInfo.MacAddress = this.m_MacAddress;

                                this.m_SetupMain = new MainControlManager(tmpAddressInfo);
                            }

                            if (this.m_SetupMain.IsSupportedFunctionVersion(functionInfo))
                            {
                                if (selectedFunctionInfo == null)
                                {
                                    selectedFunctionInfo = functionInfo;
                                }
                                else if (functionInfo.FunctionVersion.Major > selectedFunctionInfo.FunctionVersion.Major)
                                {
                                    selectedFunctionInfo = functionInfo;
                                }
                                else if (functionInfo.FunctionVersion.Major == selectedFunctionInfo.FunctionVersion.Major && functionInfo.FunctionVersion.Minor > selectedFunctionInfo.FunctionVersion.Minor)
                                {
                                    selectedFunctionInfo = functionInfo;
                                }
                            }
                        }
                        // When no entry is supported, m_SetupFunctionVersion keeps its earlier
                        // value, which may still be null.
                        if (selectedFunctionInfo != null)
                        {
                            m_SetupFunctionVersion = new FunctionVersion();
                            // The type is stored as a string so InitDeviceCommunicationSetting can
                            // compare it with SetupApplicationType; Special is always empty.
                            m_SetupFunctionVersion.ApplicationType = selectedFunctionInfo.Type.ToString();
                            m_SetupFunctionVersion.Major = selectedFunctionInfo.FunctionVersion.Major.ToString();
                            m_SetupFunctionVersion.Minor = selectedFunctionInfo.FunctionVersion.Minor.ToString();
                            m_SetupFunctionVersion.Special = "";
                        }
                    }
                }
                else
                {
                    deviceDescription = this.m_DeviceDescription;
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Returns true once the status was "1", even when no version data was found.
            return true;
        }

        /// <summary>
        /// OpenAPI共通部を初期化する
        /// </summary>
        public void InitCommonLibrarySetting(SetupOpenAPISetting openAPISetting)
        {
            // 共通ライブラリー設定を生成する
            m_CommonLibrarySetting = new CommonLibrarySetting();

            // ログ情報─使われていませんが、XMLファイルの情報を初期化する。
            m_CommonLibrarySetting.LogInfo = new LogInfo();
            // Path.Combine joins the setting to the application folder, and an absolute setting
            // path replaces that folder entirely.
            m_CommonLibrarySetting.LogInfo.OutputFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, openAPISetting.OpenAPILogFilePath);
            m_CommonLibrarySetting.LogInfo.OutputType = openAPISetting.OpenAPILogOutputType;
            m_CommonLibrarySetting.LogInfo.MaxSize = openAPISetting.OpenAPILogMaxSize;

            // These addresses feed a new manager that replaces any manager GetDeviceDescription
            // built, so nothing set on an earlier manager carries over.
            m_AddressInfo = new AddressInfo();
            m_AddressInfo.IPAddress = m_IpAddress;
            m_AddressInfo.MacAddress = m_MacAddress;

            m_SetupMain = new MainControlManager(m_AddressInfo);
            // Only this method passes the common library settings to a manager.
            m_SetupMain.InitCommonLibrarySetting(m_CommonLibrarySetting);
        }

        /// <summary>
        /// OpenAPI機器通信部を初期化する
        /// </summary>
        public void InitDeviceCommunicationSetting(SetupOpenAPISetting openAPISetting, APInfo objAPInfo)
        {
            //DeviceCommunicationSettingの生成
            m_DeviceCommunicationSetting = new DeviceCommunicationSetting();

            // 通信設定
            m_DeviceCommunicationSetting.SendSetting = new SendSetting();
            // OpenAPIバージョン
            m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            // ProtocolVersion is read without a null check. ImplementVersion values are copied
            // only when GetDeviceDescription set them.
            if (m_OpenAPIVersion != null)
            {
                // The values are copied into new objects instead of sharing m_OpenAPIVersion, so
                // later changes to either object do not reach the other.
                m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
                m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.ProtocolVersion.Major;
                m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.ProtocolVersion.Minor;
                // An ImplementVersion object is always created, and its values stay unset when the
                // device description had none.
                m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
                if (m_OpenAPIVersion.ImplementVersion != null)
                {
                    m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = m_OpenAPIVersion.ImplementVersion.Core;
                    m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = m_OpenAPIVersion.ImplementVersion.DeviceCustomize;
                }
            }
            // ポート番号
            m_DeviceCommunicationSetting.SendSetting.Port = openAPISetting.Port;
            // 通信方式（False:HTTP True：HTTPS）
            m_DeviceCommunicationSetting.SendSetting.Ssl = openAPISetting.IsSsl;
            // タイムアウト
            m_DeviceCommunicationSetting.SendSetting.Timeout = openAPISetting.Timeout;
            // プロキシ有無
            m_DeviceCommunicationSetting.SendSetting.ProxySetting = new ProxySetting();
            m_DeviceCommunicationSetting.SendSetting.ProxySetting.Enable = openAPISetting.IsProxySetting;
            // Trim is called on the proxy address, the OpenAPI credentials and the operator
            // credentials, so these settings must not be null; surrounding spaces are dropped
            // before sending.
            m_DeviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress = openAPISetting.ProxyAddress.Trim();

            m_DeviceCommunicationSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            m_DeviceCommunicationSetting.SendSetting.OpenAPIAuthentication.UserName = openAPISetting.OpenAPIUserName.Trim();
            m_DeviceCommunicationSetting.SendSetting.OpenAPIAuthentication.Password = openAPISetting.OpenAPIPassword.Trim();

            // バージョン問い合わせ
            m_DeviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
            // When no setup function version was chosen, FunctionVersionSetting goes out with no
            // FunctionVersion inside.
            if (m_SetupFunctionVersion != null)
            {
                m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = m_SetupFunctionVersion.ApplicationType;
                
                // For the setup application type, the version sent is either the cap or the one
                // stored in objAPInfo, never the device's own value. For example, a device at 4.0
                // sends 3.5, while a device at 3.2 with objAPInfo holding 2 and 1 sends 2.1. Other
                // types pass the device's value through.
                if (m_SetupFunctionVersion.ApplicationType == SetupApplicationType.ToString())
                {
                    if (ConvertDoubleFunctionVersion(m_SetupFunctionVersion) >= OpenAPIVersionUpperLimit)
                    {
                        // These writes change m_SetupFunctionVersion itself. SetupFunctionVersion
                        // then reports the sent value, and a second call compares against that
                        // value instead of the device's.
                        m_SetupFunctionVersion.Major = OpenAPIVersionUpperLimit_Major;
                        m_SetupFunctionVersion.Minor = OpenAPIVersionUpperLimit_Minor;
                    }
                    else
                    { 
                        // objAPInfo is read only on this branch, so it may be null only when the
                        // cap applies or the type differs.
                        m_SetupFunctionVersion.Major = objAPInfo.SETUP_FunctionVer_Major.ToString();
                        m_SetupFunctionVersion.Minor = objAPInfo.SETUP_FunctionVer_Minor.ToString();
                    }
                    m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = m_SetupFunctionVersion.Major;
                    m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = m_SetupFunctionVersion.Minor;
                }
                else
                {
                    m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = m_SetupFunctionVersion.Major;
                    m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = m_SetupFunctionVersion.Minor;
                }
          
                // Special is copied as is; GetDeviceDescription always sets it to an empty string.
                m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = m_SetupFunctionVersion.Special;
            }

            // MFPロック設定
            m_DeviceCommunicationSetting.DeviceLoginSetting = new DeviceLoginSetting();
            // The lock flag is sent as the string its ToString produces.
            m_DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock = openAPISetting.DeviceLock.ToString();
            m_DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo = new OperatorInfo();
            m_DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName = openAPISetting.UserName.Trim();
            m_DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword = openAPISetting.UserPassword.Trim();

            // Hands the finished settings to the current manager, so m_SetupMain must already
            // exist. If this runs before GetDeviceDescription and OpenAPIVersion was not set
            // directly, it sends an empty OpenAPIVersion and no function version.
            m_SetupMain.InitDeviceCommunicationSetting(m_DeviceCommunicationSetting);
        }

        /// <summary>
        /// アイコン登録
        /// </summary>
        /// <param name="apNo">AP番号</param>
        /// <param name="apId">AP固有ID</param>
        /// <param name="serverIP">サーバーIP</param>
        /// <param name="mfpIconList">アイコン情報リスト</param>
        public StatusInfo SetApplicationIcon(short apNo, string apId, string serverIP, List<MFPIconInfo> mfpIconList)
        {
            // Only entries with IconID 0 whose file exists under the Icon folder are sent, one
            // request each. When no entry qualifies, the new StatusInfo created here is returned
            // unchanged.
            StatusInfo status = new StatusInfo();
            ResSetIcon resSetIcon = new ResSetIcon();

            // 通信用リクエスト
            ReqSetIcon reqSetIcon = null;

            foreach (MFPIconInfo mfpIcon in this.getAppIconList(mfpIconList))
            {
                // Each request opens its icon file. The finally block closes that stream whether
                // SetIcon returned or threw, before the status is checked.
                try
                {
                    // リクエスト生成
                    reqSetIcon = this.makeApplicationIconRequest(apNo, apId, serverIP, mfpIcon);

                    // 実行
                    status = this.m_SetupMain.SetIcon(reqSetIcon, ref resSetIcon);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if(reqSetIcon != null && reqSetIcon.FileStream != null)
                    {
                        reqSetIcon.FileStream.Close();
                    }
                }

                // 終了ステータスチェック
                if (Convert.ToInt16(status.TotalStatus) > 1)
                {
                    // A TotalStatus above 1 stops the loop and returns that status, so later icons
                    // are not sent; 0 or 1 moves on to the next icon.
                    return status;
                }
            }
            // After a full pass, this is the status of the last icon sent.
            return status;
        }

        /// <summary>
        /// アイコン登録
        /// </summary>
        /// <param name="apNo">AP番号</param>
        /// <param name="apId">AP固有ID</param>
        /// <param name="serverIP">サーバーIP</param>
        /// <param name="mfpIconList">アイコン情報リスト</param>
        /// <param name="iconInfoList">ICON情報管理リスト[OUT]</param>
        public StatusInfo SetCommonIcon(short apNo, string apId, string serverIP, List<MFPIconInfo> mfpIconList, ref List<IconInfo> iconInfoList)
        {
            // Same flow as SetApplicationIcon, but for entries with a non-zero IconID. Each
            // accepted icon is recorded in iconInfoList, which the caller must supply non-null.
            StatusInfo status = new StatusInfo();
            ResSetIcon resSetIcon = new ResSetIcon();

            // 通信用リクエスト
            ReqSetIcon reqSetIcon = null;

            foreach (MFPIconInfo mfpIcon in this.getCmnIconList(mfpIconList))
            {
                try
                {
                    // リクエスト生成
                    reqSetIcon = this.makeCommonIconRequest(apNo, apId, serverIP, mfpIcon);

                    // 実行
                    status = this.m_SetupMain.SetIcon(reqSetIcon, ref resSetIcon);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (reqSetIcon != null && reqSetIcon.FileStream != null)
                    {
                        reqSetIcon.FileStream.Close();
                    }
                }

                // 終了ステータスチェック
                if (Convert.ToInt16(status.TotalStatus) > 1)
                {
                    // Pairs recorded for icons sent before the failing one stay in iconInfoList,
                    // so the list shows how far the upload got.
                    return status;
                }
                //ICON管理テーブル
                IconInfo iconInfo = new IconInfo();
                // resSetIcon is shared by all iterations, so the icon number is read right after
                // the SetIcon call that filled it. For example, IconID 7 answered with Icon.No "3"
                // adds the pair 7 and "3".
                iconInfo.IconID = mfpIcon.IconID;
                iconInfo.IconNo = resSetIcon.Icon.No;
                iconInfoList.Add(iconInfo);
            }
            return status;
        }

        #endregion

        #region Protected


        /// <summary>
        /// Commonアイコンのリクエスト用情報のリスト取得
        /// </summary>
        /// <param name="mfpIconList">MFP情報リスト</param>
        /// <returns></returns>
        protected List<MFPIconInfo> getCmnIconList(List<MFPIconInfo> mfpIconList)
        {
            // Keeps entries whose IconID is not 0 and whose file exists, in input order.
            // getAppIconList takes the IconID 0 entries instead, so each existing file goes to
            // exactly one of the two uploads.
            List<MFPIconInfo> cmnIconList = new List<MFPIconInfo>();

            foreach (MFPIconInfo mfpIcon in mfpIconList)
            {
                // The path is built from the base directory, '/' separators and the enum member
                // name, the same way the request builders open the file. Both must agree, or the
                // existence check and the open would look at different files.
                string filePath = AppDomain.CurrentDomain.BaseDirectory + @"/" + EnumFolderName.Icon.ToString() + @"/" + mfpIcon.IconFileName;
                if (!mfpIcon.IconID.Equals(0) && File.Exists(filePath))
                {
                    cmnIconList.Add(mfpIcon);
                }
            }
            return cmnIconList;
        }

        /// <summary>
        /// アプリケーションアイコンのリクエスト用情報のリスト取得
        /// </summary>
        /// <param name="mfpIconList">MFP情報リスト</param>
        /// <returns></returns>
        protected List<MFPIconInfo> getAppIconList(List<MFPIconInfo> mfpIconList)
        {
            // Counterpart of getCmnIconList for entries whose IconID is 0, also in input order.
            List<MFPIconInfo> appIconList = new List<MFPIconInfo>();

            foreach (MFPIconInfo mfpIcon in mfpIconList)
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + @"/" + EnumFolderName.Icon.ToString() + @"/" + mfpIcon.IconFileName;
                if (mfpIcon.IconID.Equals(0) && File.Exists(filePath))
                {
                    appIconList.Add(mfpIcon);
                }
            }
            return appIconList;
        }


        /// <summary>
        /// 共通アイコンのリクエスト用情報を生成
        /// </summary>
        /// <param name="apNo">AP番号</param>
        /// <param name="apID">AP固有ID</param>
        /// <param name="serverIP">サーバーIP</param>
        /// <param name="mfpIconInfo">アイコン情報</param>
        /// <returns>リクエスト用情報</returns>
        protected ReqSetIcon makeCommonIconRequest(short apNo, string apID, string serverIP, MFPIconInfo mfpIconInfo)
        {
            // Builds a common-icon request with IconType "2", no logo icon and fixed size and
            // color values. Unlike the application-icon request, it sets no icon number.
            ReqSetIcon reqIcon = new ReqSetIcon();

            // MFPに登録する
            reqIcon.IconType = "2";
            reqIcon.ApplicationLogoIcon = null;
            reqIcon.ApplicationRegistration = new ApplicationRegistration();
            reqIcon.ApplicationRegistration.No = apNo.ToString();
            reqIcon.ApplicationRegistration.ID = apID;
            reqIcon.CommonIcon = new CommonIcon();
            reqIcon.CommonIcon.RegistrationType = new RegistrationType();
            reqIcon.CommonIcon.Icon = new Icon();

            // 固定値
            reqIcon.CommonIcon.RegistrationType.Type = "1";
            // Fixed 48 by 48 values, the same as in makeApplicationIconRequest.
            reqIcon.CommonIcon.Icon.Width = "48";
            reqIcon.CommonIcon.Icon.Height = "48";
            reqIcon.CommonIcon.Icon.ColorTone = "1";
            reqIcon.CommonIcon.Icon.PaletteNo = "1";

            // 送付用ContentID設定
            reqIcon.theSignedForm = ContentIDCreater.CreateContentID(serverIP);

            // 画像の設定
            reqIcon.FileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"/" + EnumFolderName.Icon.ToString() + @"/" + mfpIconInfo.IconFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            // The returned request owns an open FileStream that the caller closes, as the upload
            // loops do in their finally blocks. A file missing at this point throws from the
            // FileStream constructor.
            return reqIcon;
        }

        /// <summary>
        /// アプリケーションアイコンのリクエスト用情報を生成
        /// </summary>
        /// <param name="apNo">AP番号</param>
        /// <param name="apID">AP固有ID</param>
        /// <param name="serverIP">サーバーIP</param>
        /// <param name="mfpIconInfo">アイコン情報</param>
        /// <returns>リクエスト用情報</returns>
        protected ReqSetIcon makeApplicationIconRequest(short apNo, string apID, string serverIP, MFPIconInfo mfpIconInfo)
        {
            // Builds the application logo request with IconType "1", logo icon number "1" and no
            // CommonIcon. It uses the same fixed size, color and content ID steps as the common
            // request.
            ReqSetIcon reqIcon = new ReqSetIcon();

            // MFPに登録する
            reqIcon.IconType = "1";
            reqIcon.ApplicationRegistration = new ApplicationRegistration();
            reqIcon.ApplicationRegistration.No = apNo.ToString();
            reqIcon.ApplicationRegistration.ID = apID;
            reqIcon.ApplicationLogoIcon = new ApplicationLogoIcon();
            reqIcon.ApplicationLogoIcon.Icon = new Icon();

            // 固定値
            reqIcon.ApplicationLogoIcon.Icon.No = "1";
            reqIcon.ApplicationLogoIcon.Icon.Width = "48";
            reqIcon.ApplicationLogoIcon.Icon.Height = "48";
            reqIcon.ApplicationLogoIcon.Icon.ColorTone = "1";
            reqIcon.ApplicationLogoIcon.Icon.PaletteNo = "1";

            // 送付用ContentID設定
            reqIcon.theSignedForm = ContentIDCreater.CreateContentID(serverIP);

            // 画像の設定
            reqIcon.FileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"/" + EnumFolderName.Icon.ToString() + @"/" + mfpIconInfo.IconFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            // The open FileStream is closed by the caller, as SetApplicationIcon does.
            return reqIcon;
        }

        #endregion
        /// <summary>
        /// SetupAPバージョンをDouble型に変換して返す
        /// </summary>
        /// <param name="version">FunctionVersion</param>
        /// <returns>Double型のバージョン情報</returns>
        private double ConvertDoubleFunctionVersion(FunctionVersion version)
        {
            try
            {
                // Parses the major and minor strings and adds the minor as tenths, e.g. "3" and
                // "5" give 3.5. A minor of 10 or more carries into the whole part, so "2" and "12"
                // give 3.2. A null version or non-numeric text lands in the catch and yields 0.0,
                // which is below the cap.
                int major = Int32.Parse(version.Major);
                int minor = Int32.Parse(version.Minor);

                return (double)major + ((double)minor / (double)10);
            }
            catch
            {
                return 0.0;
            }
        }

        /// <summary>
        /// SetupAPバージョンをDouble型に変換して返す
        /// </summary>
        /// <param name="apInfo">SemDataベースのSortServer情報</param>
        /// <returns>Double型のバージョン情報</returns>
        private double ConvertDoubleFunctionVersion(APInfo apInfo)
        {
            try
            {
                // Applies the same tenths rule to the numeric fields of APInfo, e.g. 2 and 1 give
                // 2.1; a null apInfo yields 0.0.
                return (double)apInfo.SETUP_FunctionVer_Major + ((double)apInfo.SETUP_FunctionVer_Minor / (double)10);
            }
            catch
            {
                return 0.0;
            }
        }
    }
}
