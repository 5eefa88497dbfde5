/*
 * Routes messages from a device to the application by message name. The constructor builds a table
 * that maps each name to its kind (request or report) and to one of the handlers below.
 * StartReceiveEventControl registers that table, per device address, with the receive manager
 * shared through the singleton, and StopReceiveEventControl removes it. When a message arrives,
 * its handler deserializes the XML, raises the matching public event, and for requests serializes
 * the application's Response as the reply. DeviceCommunicationSetting must be assigned before
 * starting, because both the registration and every fallback reply read it.
 */
using System;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// 機器からのメッセージ要求管理クラス
    /// </summary>
	internal class DevReqManager 
	{

        /// <summary>ユーザ認証トークン要求メッセージ名</summary>
        public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate";

        /// <summary>アプリケーションの情報要求メッセージ名</summary>
        public const string MSGNAME_REQEXTGETCONTROLDATA = "DevReqExtGetControlData";

        /// <summary>スキャン設定一覧から設定ファイル情報取得要求メッセージ名</summary>
        public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData";

        /// <summary>画面情報要求メッセージ名</summary>
        public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen";

        /// <summary>接続要求メッセージ名</summary>
        public const string MSGNAME_REQEXTCONNECT = "DevReqExtConnect";

        /// <summary>アプリケーションの情報要求メッセージ名</summary>
        public const string MSGNAME_REQEXTGETAPPLICATIONCONFIGURATION = "DevReqExtGetApplicationConfiguration";

        /// <summary>切断通知メッセージ名</summary>
        public const string MSGNAME_RPTEXTDISCONNECT = "DevRptExtDisconnect";

        /// <summary>ジョブ状態通知メッセージ名</summary>
        public const string MSGNAME_RPTEXTJOBSTATUS = "DevRptExtJobStatus";

        /// <summary>操作可能性の確認メッセージ名</summary>
        public const string MSGNAME_REQEXTCONFIRMSETTING = "DevReqExtConfirmSetting";

        /// <summary>画面閉じ通知メッセージ名</summary>
        public const string MSGNAME_RPT_EXT_NOTIFY_CLOSE_SCREEN = "DevRptExtNotifyCloseScreen";

        /// <summary>画面情報を含むデータの送信要求メッセージ名</summary>
        public const string MSGNAME_REQ_EXT_NOTIFY_SCREEN_DATA = "DevReqExtNotifyScreenData";

        #region イベント
        /// <summary>認証要求時イベント</summary>
        public event AuthenticateEventHandler EventAuthenticate;

        /// <summary>コントロールデータ取得要求時イベント</summary>
        public event GetControlDataEventHandler EventGetControlData;

        /// <summary>設定ファイル取得要求時イベント</summary>
        public event GetDataEventHandler EventGetData;

        /// <summary>画面情報取得要求時イベント</summary>
        public event GetScreenEventHandler EventGetScreen;

        /// <summary>操作可能性の確認要求時イベント</summary>
        public event ConfirmSettingEventHandler EventConfirmSetting;

        /// <summary>接続要求時イベント</summary>
        public event ConnectEventHandler EventConnect;

        /// <summary>アプリケーション終了通知時イベント</summary>
        public event DisconnectEventHandler EventDisconnect;

        /// <summary>アプリケーションの情報要求時イベント</summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;

        /// <summary>ジョブ状態通知時イベント</summary>
        public event JobStatusEventHandler EventJobStatus;

        /// <summary>画面閉じ通知時イベント</summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>画面情報を含むデータの送信要求時イベント</summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        #endregion イベント

        #region メンバ変数
        /// <summary>受信管理クラス</summary>
        private MainReceiveManager m_ReceiveMain;

        /// <summary>イベント情報</summary>
        private DevReqEventDataList m_EventDataList;

        /// <summary>ログ情報</summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>通信設定情報</summary>
        public DeviceCommunicationSetting m_DeviceCommunicationSetting;
        #endregion メンバ変数

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevReqManager()
        {
            // The receive manager comes from a singleton, so every DevReqManager shares it. This
            // also means the logger set through CommonLibrarySetting is shared by every instance.
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            // Holds one entry per message name added below. Start and Stop both walk this same
            // table, so a message added here is registered and unregistered without further
            // changes.
            m_EventDataList = new DevReqEventDataList();
            
            // Each message name is registered with its kind. Request entries take a
            // DevReqMessageEventHandler, which returns an XML reply. Report entries take a
            // DevRptMessageEventHandler, which sends no reply. The kind and the handler type have
            // to agree for each name.
            m_EventDataList.Add(MSGNAME_REQEXTAUTHENTICATE, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventAuthenticate));
            // Each request handler follows the authentication pattern: deserialize, raise the
            // event, then write a reply in finally.
            m_EventDataList.Add(MSGNAME_REQEXTGETCONTROLDATA, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetControlData));
            m_EventDataList.Add(MSGNAME_REQEXTGETDATA, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetData));
            m_EventDataList.Add(MSGNAME_REQEXTGETSCREEN, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetScreen));
            m_EventDataList.Add(MSGNAME_REQEXTCONNECT, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventConnect));
            // The reply from this handler gets an element rename before it is sent; none of the
            // other handlers registered here do this.
            m_EventDataList.Add(MSGNAME_REQEXTGETAPPLICATIONCONFIGURATION, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetApplicationConfiguration));
            // Disconnect, JobStatus and NotifyCloseScreen are reports. Their handlers only log
            // failures and do not write a response.
            m_EventDataList.Add(MSGNAME_RPTEXTDISCONNECT, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventDisconnect));
            // Registered as a report, so OnEventJobStatus receives a DevReportEventArgs and has no
            // response to fill.
            m_EventDataList.Add(MSGNAME_RPTEXTJOBSTATUS, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventJobStatus));
            // Registered as a request even though it sits among the report entries, so the device
            // waits for a DevResExtConfirmSetting reply.
            m_EventDataList.Add(MSGNAME_REQEXTCONFIRMSETTING, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventConfirmSetting));
            // The close-screen notice is a report and only carries a Report payload.
            m_EventDataList.Add(MSGNAME_RPT_EXT_NOTIFY_CLOSE_SCREEN, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventNotifyCloseScreen));
            // Despite the Notify prefix in its name, this is a request, so its handler must always
            // write a DevResExtNotifyScreenData reply.
            m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_SCREEN_DATA, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventNotifyScreenData));


            
        }
        #endregion コンストラクタ

        #region キャッシュ作成
        /// <summary>
        /// I/F XMLクラスのキャッシュを作成する。
        /// </summary>
        /// <remarks>コンストラクタでSDKTraceが行われない場合もあるため明示的にキャッシュを作成できるようにしておく。</remarks>
        public void CreateCache()
        {
            // Each interface type is serialized and then deserialized once, so the XML serializer
            // caches are built ahead of the first real message. The nested objects and the
            // Langcode value are set only so that serialization has something to write; the
            // results are thrown away.
            new DevReqExtAuthenticate() { DeviceInformation = new IF.DevReqExtAuthenticateNS.DeviceInformation() }.XmlDeserialize((new DevReqExtAuthenticate() { DeviceInformation = new IF.DevReqExtAuthenticateNS.DeviceInformation() }).XmlSerialize());
            // Each request type is warmed first and then its response type. Report types have no
            // response counterpart, so each appears only once. The same object graph is built
            // twice: once to serialize and once as the target of deserialization.
            new DevResExtAuthenticate() { User = new IF.DevResExtAuthenticateNS.User() }.XmlDeserialize((new DevResExtAuthenticate() { User = new IF.DevResExtAuthenticateNS.User() }).XmlSerialize());
            // Langcode is set only so that the serialized XML has content; no other code reads the
            // value.
            new DevReqExtGetScreen() { Langcode = "1" }.XmlDeserialize((new DevReqExtGetScreen() { Langcode = "1" }).XmlSerialize());
            new DevResExtGetScreen() { Result = new IF.Common.ResultNS.Result() }.XmlDeserialize((new DevResExtGetScreen() { Result = new IF.Common.ResultNS.Result() }).XmlSerialize());
            new DevReqExtGetData() { Langcode = "1" }.XmlDeserialize((new DevReqExtGetData() { Langcode = "1" }).XmlSerialize());
            new DevResExtGetData() { Message = new IF.Common.MessageNS.Message() }.XmlDeserialize((new DevResExtGetData() { Message = new IF.Common.MessageNS.Message() }).XmlSerialize());
            new DevReqExtGetControlData() { DeviceInformation = new IF.DevReqExtGetControlDataNS.DeviceInformation() }.XmlDeserialize((new DevReqExtGetControlData() { DeviceInformation = new IF.DevReqExtGetControlDataNS.DeviceInformation() }).XmlSerialize());
            new DevResExtGetControlData() { Result = new IF.Common.ResultNS.Result() }.XmlDeserialize((new DevResExtGetControlData() { Result = new IF.Common.ResultNS.Result() }).XmlSerialize());
            new DevReqExtConnect() { Langcode = "1" }.XmlDeserialize((new DevReqExtConnect() { Langcode = "1" }).XmlSerialize());
            new DevResExtConnect() { Result = new IF.Common.ResultNS.Result() }.XmlDeserialize((new DevResExtConnect() { Result = new IF.Common.ResultNS.Result() }).XmlSerialize());
            // The disconnect report has no reply type, so no response warm-up follows it.
            new DevRptExtDisconnect() { DeviceInformation = new IF.DevRptExtDisconnectNS.DeviceInformation() }.XmlDeserialize((new DevRptExtDisconnect() { DeviceInformation = new IF.DevRptExtDisconnectNS.DeviceInformation() }).XmlSerialize());
            new DevReqExtGetApplicationConfiguration() { DeviceInformation = new IF.DevReqExtGetApplicationConfigurationNS.DeviceInformation() }.XmlDeserialize((new DevReqExtGetApplicationConfiguration() { DeviceInformation = new IF.DevReqExtGetApplicationConfigurationNS.DeviceInformation() }).XmlSerialize());
            new DevResExtGetApplicationConfiguration() { Result = new IF.Common.ResultNS.Result() }.XmlDeserialize((new DevResExtGetApplicationConfiguration() { Result = new IF.Common.ResultNS.Result() }).XmlSerialize());
            new DevRptExtJobStatus() { DeviceInformation = new IF.DevRptExtJobStatusNS.DeviceInformation() }.XmlDeserialize((new DevRptExtJobStatus() { DeviceInformation = new IF.DevRptExtJobStatusNS.DeviceInformation() }).XmlSerialize());
            new DevReqExtConfirmSetting() { DeviceInformation = new IF.DevReqExtConfirmSettingNS.DeviceInformation() }.XmlDeserialize((new DevReqExtConfirmSetting() { DeviceInformation = new IF.DevReqExtConfirmSettingNS.DeviceInformation() }).XmlSerialize());
            new DevResExtConfirmSetting() { Result = new IF.Common.ResultNS.Result() }.XmlDeserialize((new DevResExtConfirmSetting() { Result = new IF.Common.ResultNS.Result() }).XmlSerialize());
            new DevRptExtNotifyCloseScreen() { User = new IF.DevRptExtNotifyCloseScreenNS.User() }.XmlDeserialize((new DevRptExtNotifyCloseScreen() { User = new IF.DevRptExtNotifyCloseScreenNS.User() }).XmlSerialize());
            new DevReqExtNotifyScreenData() { ApplicationRegistration = new IF.DevReqExtNotifyScreenDataNS.ApplicationRegistration() }.XmlDeserialize((new DevReqExtNotifyScreenData() { ApplicationRegistration = new IF.DevReqExtNotifyScreenDataNS.ApplicationRegistration() }).XmlSerialize());
            // If any serialization round trip throws, the exception leaves CreateCache and none of
            // the types after it are warmed. Calling the method again simply repeats every round
            // trip.
            new DevResExtNotifyScreenData() { FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion() }.XmlDeserialize((new DevResExtNotifyScreenData() { FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion() }).XmlSerialize());
        }
        #endregion キャッシュ作成
        #region プロパティ
        /// <summary>
        /// 機器接続時の設定(SDK共通)
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // The setter has no getter and no backing field; only the Logger built from the value
            // is kept, on the shared receive manager, so it affects every DevReqManager.
            set
            {
                // A null setting or a null LogInfo leaves the current logger unchanged instead of
                // clearing it.
                if (value == null) return;
                // A MaxSize of 0 selects the two-argument Logger constructor. For example, MaxSize
                // 0 gives Logger(folder, type), while MaxSize 1024 passes 1024 as a third
                // argument.
                if (value.LogInfo == null) return;

                //ログ情報作成
                if (value.LogInfo.MaxSize == 0)
                {
                    // Only the folder and output type are passed; any size limit is left to the
                    // Logger's own default.
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    // A nonzero MaxSize is passed through unchanged, so any positive value becomes
                    // the limit.
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// 機器接続設定情報
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // The value is read later, at each Start and Stop and in every fallback reply, so
            // whatever it holds at those moments is what counts.
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }

        /// <summary>ログ情報</summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                // This log information is used only by the report handlers, when they trace a
                // failure through SDKTrace.Fatal.
                m_MFPLogInfo = value;
            }
        }
        #endregion プロパティ

        #region プライベートメソッド
        /// <summary>
        /// 機器イベント受信情報を取得する
        /// </summary>
        /// <returns>機器イベント受信情報</returns>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {
            // Builds one registration record for a single message at a single address. Start and
            // Stop each call this once per table entry.
            ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = ipAddress;
            // m_DeviceCommunicationSetting must be set before any receive starts. If it is null,
            // or its ReceiveSetting or FunctionVersionSetting is null, this line throws.
            receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            // The receive library has its own FunctionVersion type, so the four fields are copied
            // one at a time instead of assigning the configured object.
            receiveEventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            // The message name and the delegate come from the table entry created in the
            // constructor, which ties the record to the right handler.
            receiveEventInfo.MessageName = eventData.MessageName;
            // EventHandlerObject is typed as object, so the delegate type set in the constructor
            // is what tells the receiver whether to expect a reply.
            receiveEventInfo.Event = eventData.EventHandlerObject;
            return receiveEventInfo;

        }

        /// <summary>
        /// 通信に使用する機器通信設定情報を取得する
        /// </summary>
        /// <returns>受信処理用の通信設定情報</returns>
        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            // Converts the configured receive settings into the receive library's own
            // ReceiveSetting. Convert.ToUInt16 accepts 0 to 65535: 8080 converts, but 70000 throws
            // OverflowException. SslProtocolType is cast by its numeric value, so the two enums
            // must keep the same numbering. A new object is built on every call.
            return new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting()
            {
                CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath,
                ClientCertificateRequired = m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired,
                Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port),
                Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl,
                SslProtocolType = (CommonLibrary.Facade.SslProtocolType)m_DeviceCommunicationSetting.ReceiveSetting.SslProtocolType,
                Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout,
                KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout
            };
        }

        #endregion プライベートメソッド

        #region Publicメソッド
        /// <summary>
        /// イベント受信開始
        /// </summary>
        /// <param name="addressInfo">アドレス情報</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // The callback for this device is registered before the per-message event entries.
            // Stop reverses this order: it removes the entries first and deletes the callback
            // last.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray(),addressInfo.MacAddress);

            // Only per-message registration is inside the try. A failure in SetDevReqCallBack
            // itself leaves the method before this point, and no cleanup runs.
            try
            {
                // Every entry in the table is registered for the same IP address, one record per
                // message name.
                foreach (DevReqEventData eventData in m_EventDataList)
                {
                    // GetReceiveEventInfo reads m_DeviceCommunicationSetting, so a missing setting
                    // fails here, inside the try, and triggers the rollback.
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
                }
            }
            catch
            {
                // If registration fails partway, everything already registered is undone before
                // the exception is rethrown, so no callback stays half-registered for this
                // address. StopReceiveEventControl then removes entries even for messages that
                // were never set, so it must tolerate removing an entry that is absent.
                StopReceiveEventControl(addressInfo);
                // A bare throw rethrows the original exception with its stack trace, after the
                // rollback has run.
                throw;
            }
        }

        /// <summary>
        /// イベント受信停止
        /// </summary>
        /// <param name="addressInfo">アドレス情報</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            // Walks the same table as Start, so each message name registered for this address is
            // removed.
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                // A fresh ReceiveEventInfo is built here, so the matching removal has to go by the
                // field values rather than by the identity of the instance passed to SetEvent.
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }
            // The callback is deleted last, using a receive setting rebuilt from the current
            // configuration and the same table contents that were passed at start.
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
        }

        /// <summary>
        /// ユーザ認証トークン要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            // Created outside the try so that the catch and the finally can reach the same object
            // and its Response.
            DevExtAuthenticateEventArgs eventArgs = new DevExtAuthenticateEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // Malformed XML makes XmlDeserialize throw, which produces the failure reply
                // instead of raising the event.
                eventArgs.Request = new DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);
                // Only the authentication request copies the incoming FileStream onto the
                // deserialized object; the other handlers pass the XML body alone.
                eventArgs.Request.FileStream = e.Request.FileStream;
                // This raises the event with no null check. If the application has not subscribed,
                // the NullReferenceException is caught below and the device receives the generic
                // failure reply.
                EventAuthenticate(this, eventArgs);
            }
            catch (Exception exception)
            {
                // The fallback replaces any Response a handler may have set before it threw, so a
                // partial reply is never sent.
                eventArgs.Response = new DevResExtAuthenticate();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                // The failure reply always carries ResultInfo "2" and ErrorInfo Code "1". The
                // description joins the exception message, source, declaring type and method name,
                // separated by a literal backslash. An exception with a null TargetSite throws
                // again here, and that new exception replaces the failure reply.
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);            }
            finally
            {
                // This runs in finally, so the device gets a reply on both the success path and
                // the failure path. If a handler leaves Response null on success, this line throws
                // a NullReferenceException instead of sending a reply.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// アプリケーションの情報要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetControlData(object sender, DevRequestEventArgs e)
        {
            // Same structure as OnEventAuthenticate, without the FileStream copy.
            DevExtGetControlDataEventArgs eventArgs = new DevExtGetControlDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetControlData().XmlDeserialize(e.Request.Message);
                // As with authentication, raising an event that has no subscriber ends in the
                // catch and returns the failure reply.
                EventGetControlData(this, eventArgs);
            }
            catch (Exception exception)
            {
                // Builds the same failure reply as the authentication handler: the configured
                // FunctionVersion, ResultInfo "2" and ErrorInfo Code "1".
                eventArgs.Response = new DevResExtGetControlData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);

            }
            finally
            {
                // The finally ensures the device gets a reply whether the handler succeeded or the
                // fallback was built.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 設定ファイル取得要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            // Same request pattern: deserialize, raise EventGetData, and reply in finally.
            DevExtGetDataEventArgs eventArgs = new DevExtGetDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetData().XmlDeserialize(e.Request.Message);
                // The subscriber is expected to set eventArgs.Response; that object is serialized
                // as the reply.
                EventGetData(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtGetData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);

            }
            finally
            {
                // Serialized without changes, unlike the application-configuration reply.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 画面情報取得要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, carrying screen requests to EventGetScreen.
            DevExtGetScreenEventArgs eventArgs = new DevExtGetScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetScreen().XmlDeserialize(e.Request.Message);
                EventGetScreen(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtGetScreen();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);

            }
            finally
            {
                // The reply is whatever the subscriber left in Response, or the fallback if an
                // exception was caught.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 接続要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventConnect(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, carrying connect requests to EventConnect.
            DevExtConnectEventArgs eventArgs = new DevExtConnectEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtConnect().XmlDeserialize(e.Request.Message);
                // Any exception the subscriber throws is turned into the failure reply and does
                // not reach the receive manager.
                EventConnect(this, eventArgs);
            }
            catch (Exception exception)
            {

                // The fallback reply copies the configured FunctionVersion. If
                // m_DeviceCommunicationSetting is null, this line throws inside the catch, and the
                // finally block then tries to serialize a null Response.
                eventArgs.Response = new DevResExtConnect();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);

            }
            finally
            {
                // Written in finally, so a connect reply is produced on both paths.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 切断通知イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventDisconnect(object sender, DevReportEventArgs e)
        {
            // Report handlers have no finally and no Response: a report needs no reply, so
            // failures are only traced.
            DevExtDisconnectEventArgs eventArgs = new DevExtDisconnectEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // Report handlers read e.Report.Message, not e.Request.Message, matching the
                // DevReportEventArgs the report delegate receives.
                eventArgs.Report = new DevRptExtDisconnect().XmlDeserialize(e.Report.Message);
                // A missing subscriber or a subscriber exception goes to the catch, which writes a
                // fatal trace using m_MFPLogInfo.
                EventDisconnect(this, eventArgs);
            }
            catch (Exception exception)
            {
                //エラーログに書くだけ
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// アプリケーションの情報要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetApplicationConfiguration(object sender, DevRequestEventArgs e)
        {
            // Same request pattern; only the serialization in the finally differs from the other
            // request handlers.
            DevExtGetApplicationConfigurationEventArgs eventArgs = new DevExtGetApplicationConfigurationEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetApplicationConfiguration().XmlDeserialize(e.Request.Message);
                // The subscriber fills a DevResExtGetApplicationConfiguration; the element rename
                // is applied to the XML text afterwards.
                EventGetApplicationConfiguration(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtGetApplicationConfiguration();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);

            }
            finally
            {
                // The serialized reply has its WebDavSslSetting element renamed to SslSetting,
                // covering the open tag, the close tag and the empty form. Only this reply gets
                // the rename. A property that serializes under one name and must go out under
                // another cannot be handled by the serializer alone, so removing these Replace
                // calls changes the element name the device receives.
                e.Response.Message = eventArgs.Response.XmlSerialize()
                    .Replace("</WebDavSslSetting>", "</SslSetting>")
                    .Replace("<WebDavSslSetting>", "<SslSetting>")
                    .Replace("<WebDavSslSetting/>", "<SslSetting/>");
            }
        }

        /// <summary>
        /// ジョブ状態通知イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventJobStatus(object sender, DevReportEventArgs e)
        {
            // Job-status reports follow the disconnect pattern: deserialize, raise the event, and
            // trace any failure.
            DevExtJobStatusEventArgs eventArgs = new DevExtJobStatusEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Report = new DevRptExtJobStatus().XmlDeserialize(e.Report.Message);
                // A subscriber exception is logged and swallowed, so the receive side sees the
                // report as handled.
                EventJobStatus(this, eventArgs);
            }
            catch (Exception exception)
            {
                //エラーログに書くだけ
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 操作可能性の確認要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventConfirmSetting(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, carrying confirm-setting requests to EventConfirmSetting.
            DevExtConfirmSettingEventArgs eventArgs = new DevExtConfirmSettingEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtConfirmSetting().XmlDeserialize(e.Request.Message);
                // The subscriber decides the outcome by setting Response; the SDK adds nothing on
                // success.
                EventConfirmSetting(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtConfirmSetting();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);

            }
            finally
            {
                // The reply is sent on both the success path and the failure path.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 画面閉じ通知イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
        { 
            // Close-screen reports follow the disconnect pattern and produce no reply.
            DevExtNotifyCloseScreenEventArgs eventArgs = new DevExtNotifyCloseScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Report = new DevRptExtNotifyCloseScreen().XmlDeserialize(e.Report.Message);
                // Failures are written to the trace only; the application gets no other signal.
                EventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception exception)
            {
                //エラーログに書くだけ
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 画面情報を含むデータの送信要求イベント
        /// </summary>
        /// <param name="sender">イベント送信元情報</param>
        /// <param name="e">イベント情報</param>
        public void OnEventNotifyScreenData(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, carrying screen-data requests to EventNotifyScreenData.
            DevExtNotifyScreenDataEventArgs eventArgs = new DevExtNotifyScreenDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtNotifyScreenData().XmlDeserialize(e.Request.Message);
                // On success, the Response set by the subscriber becomes the reply.
                EventNotifyScreenData(this, eventArgs);
            }
            catch (Exception exception)
            {
                // The fallback here is identical to the other request handlers, apart from its
                // response type.
                eventArgs.Response = new DevResExtNotifyScreenData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                // Serialized without the element rename that the application-configuration reply
                // receives.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        #endregion Publicメソッド

    }

}
