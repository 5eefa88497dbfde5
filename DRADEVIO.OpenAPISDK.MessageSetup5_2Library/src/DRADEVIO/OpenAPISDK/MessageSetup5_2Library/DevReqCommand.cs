/*
 * Registers one device report message, DevRptExtNotifyConnectionResultInfo, with the receive
 * manager returned by MainReceiveManagerSingleton.GetInstance, and turns each matching report into
 * a typed event. DevReqManager builds its event-data list in the constructor.
 * StartReceiveEventControl first registers a callback for an address, using receive settings
 * converted from the device communication setting and the message list, and then adds one
 * receive-event entry per list item. StopReceiveEventControl removes them in the reverse order.
 * When a report arrives, its XML body is parsed and raised together with the sender's IP address;
 * failures are logged, not thrown. Configuration simply holds address, library, communication and
 * device settings.
 */
using System;
using System.Collections;
using System.Linq;

using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using static DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.MessageInfo;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library
{
    /// <summary>
    /// ExtNotifyConnectionResultInfo通知イベントハンドラ
    /// </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">引数</param>
    public delegate void NotifyConnectionResultInfoEventHandler(object sender, DevExtNotifyConnectionResultInfoEventArgs e);

    /// <summary>
    /// ExtNotifyConnectionResultInfo通知イベント引数
    /// </summary>
    public class DevExtNotifyConnectionResultInfoEventArgs : EventArgs
    {
        /// <summary>
        /// 情報通知を送信した相手のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 情報通知内容
        /// </summary>
        public DevRptExtNotifyConnectionResultInfo Report;
    }

    /// <summary>
    /// イベント情報クラス
    /// </summary>
    internal struct DevReqEventData
    {
        /// <summary>
        /// メッセージ名
        /// </summary>
        public string MessageName;
        /// <summary>
        /// メッセージ種別
        /// </summary>
        public enumMessageType MessageType;
        /// <summary>
        /// デリゲート
        /// </summary>
        public object EventHandlerObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageName">メッセージ名</param>
        /// <param name="messageType">メッセージ種別</param>
        /// <param name="eventHandlerObject">デリゲート</param>
        public DevReqEventData(string messageName, enumMessageType messageType, object eventHandlerObject)
        {
            this.MessageName = messageName;
            this.MessageType = messageType;
            this.EventHandlerObject = eventHandlerObject;
        }
    }

    /// <summary>
    /// イベント情報クラスの一覧
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <summary>
        /// 情報を追加する
        /// </summary>
        /// <param name="messageName">メッセージ名</param>
        /// <param name="messageType">メッセージ種別</param>
        /// <param name="eventHandlerObject">デリゲート</param>
        /// <returns>追加の位置</returns>
        public int Add(string messageName, enumMessageType messageType, object eventHandlerObject)
        {
            // InnerList.Add returns the zero-based index of the new entry, for example 0 for the
            // single message the DevReqManager constructor registers.
            return base.InnerList.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// MessageInfo配列に変換をする
        /// </summary>
        /// <returns>MessageInfo配列</returns>
        public MessageInfo[] ToArray()
        {
            // The array is sized from the current count so each list item gets one slot. Only the
            // name and type are copied; the handler is passed to the receive side separately
            // through GetReceiveEventInfo.
            MessageInfo[] info = new MessageInfo[this.InnerList.Count];
            int i = 0;

            foreach (DevReqEventData data in this.InnerList)
            {
                MessageInfo messageInfo = new MessageInfo();
                messageInfo.MessageName = data.MessageName;
                messageInfo.MessageType = data.MessageType;
                // Slots are filled in enumeration order, so array positions match the list order.
                info[i++] = messageInfo;
            }

            return info;
        }
    }

    /// <summary>
    /// 要求処理クラス
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// ExtNotifyConnectionResultInfoメッセージ名
        /// </summary>
        public const string MSGNAME_REQEXTNOTIFYCONNECTIONRESULTINFO = "DevRptExtNotifyConnectionResultInfo";
        /// <summary>
        /// ExtNotifyConnectionResultInfo通知イベント
        /// </summary>
        public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo;

        /// <summary>
        /// 通信設定情報
        /// </summary>
        public DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// 受信メインマネージャ
        /// </summary>
        private MainReceiveManager m_ReceiveMain;

        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// イベント情報クラスの一覧
        /// </summary>
        private DevReqEventDataList m_EventDataList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevReqManager()
        {
            // Start, stop and the logger setter all act on this one manager object, so
            // registrations made by Start are undone on the same instance.
            this.m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();

            this.m_EventDataList = new DevReqEventDataList();
            // The handler is bound to this instance and stored as a plain object, so the list can
            // hold any delegate type; it reaches the receive side through ReceiveEventInfo.Event.
            this.m_EventDataList.Add(MSGNAME_REQEXTNOTIFYCONNECTIONRESULTINFO, enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventNotifyConnectionResultInfo));
        }

        /// <summary>
        /// バージョン毎のメッセージ定義クラスを作成する
        /// ライブラリロードを早くするために適当なデータを作成して
        /// XML処理を通過させる
        /// </summary>
        public void CreateCache()
        {
            // Round-trips an otherwise empty report through XmlSerialize and XmlDeserialize, so
            // the XML handling for this message type runs once before the first real report
            // arrives.
            MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo info = new MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo();

            
            // Gives the dummy report a default FunctionVersion object for the round trip.
            info.FunctionVersion = new MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion();
            info.XmlDeserialize(info.XmlSerialize());
        }

        /// <summary>
        /// 受信処理の開始をする
        /// </summary>
        /// <param name="addressInfo">アドレス情報</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // The callback is registered outside the try, so if this call or GetReceiveSetting
            // throws, nothing is rolled back. A failure while adding the per-message entries below
            // is rolled back by the catch.
            this.m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), this.m_EventDataList.ToArray(), addressInfo.MacAddress);

            try
            {
                foreach (DevReqEventData data in this.m_EventDataList)
                {
                    ReceiveEventInfo info = this.GetReceiveEventInfo(addressInfo.IPAddress, data);
                    this.m_ReceiveMain.ReceiveEventInfoList.SetEvent(info);
                }
            }
            catch
            {
                // Stop removes an entry for every list item, including items not yet added, and
                // then deletes the callback. The bare throw keeps the original exception and stack
                // trace.
                StopReceiveEventControl(addressInfo);
                throw;
            }
        }
        /// <summary>
        /// 受信処理の停止をする
        /// </summary>
        /// <param name="addressInfo">アドレス情報</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            // Entries are built the same way as in StartReceiveEventControl, from the same address
            // and list item, so they carry the same address, port, version, name and handler.
            foreach (DevReqEventData data in this.m_EventDataList)
            {
                ReceiveEventInfo info = this.GetReceiveEventInfo(addressInfo.IPAddress, data);
                this.m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(info);
            }

            // The callback is deleted after the entries are removed, which is the reverse of the
            // order used at start.
            this.m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), this.m_EventDataList.ToArray());
        }

        /// <summary>
        /// ExtNotifyConnectionResultInfo通知イベント発生時の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">引数</param>
        public void OnEventNotifyConnectionResultInfo(object sender, DevReportEventArgs e)
        {
            DevExtNotifyConnectionResultInfoEventArgs args = new DevExtNotifyConnectionResultInfoEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                // e.Report.Message holds the report XML, which is parsed into a new
                // DevRptExtNotifyConnectionResultInfo.
                args.Report = new DevRptExtNotifyConnectionResultInfo().XmlDeserialize(e.Report.Message);

                // Subscribers run synchronously inside this try, so an exception thrown by a
                // handler is caught and logged below instead of propagating to the caller.
                this.EventNotifyConnectionResultInfo(this, args);
            }
            catch (Exception ex)
            {
                // The exception is logged as Fatal with its message, source, and the declaring
                // type and name of the method that threw. It is not rethrown.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                    this.m_MFPLogInfo);
            }
        }

        #region プロパティ

        /// <summary>
        /// ライブラリ共通設定情報
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting or a null LogInfo leaves the receive manager's current logger
                // unchanged.
                if (value == null)
                {
                    return;
                }
                
                if (value.LogInfo == null)
                {
                    return;
                }

                // A MaxSize of 0 selects the Logger constructor without a size limit. Any other
                // value is passed as a long, so a MaxSize of 1024 becomes 1024L.
                if (value.LogInfo.MaxSize == 0)
                {
                    this.m_ReceiveMain.Logger = new Logger(
                                value.LogInfo.OutputFolder,
                                value.LogInfo.OutputType);
                }
                else
                {
                    this.m_ReceiveMain.Logger = new Logger(
                                value.LogInfo.OutputFolder,
                                value.LogInfo.OutputType,
                                (long)value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// 通信設定情報
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                this.m_DeviceCommunicationSetting = value;
            }
        }

        /// <summary>
        /// ログ出力クラス
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                // Within this class, this value is used only as the log target for the Fatal entry
                // in OnEventNotifyConnectionResultInfo.
                this.m_MFPLogInfo = value;
            }
        }
        #endregion

        /// <summary>
        /// 受信設定情報を取得をする
        /// </summary>
        /// <returns>受信設定情報</returns>
        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            // A new ReceiveMessageLibrary setting object is built on every call by copying each
            // receive field from m_DeviceCommunicationSetting. That field must therefore be set
            // before Start or Stop runs.
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting setting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            setting.CertificateFilePath = this.m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            setting.ClientCertificateRequired = this.m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired;
            // Convert.ToUInt16 throws OverflowException when Port is outside 0 to 65535, for
            // example 70000.
            setting.Port = Convert.ToUInt16(this.m_DeviceCommunicationSetting.ReceiveSetting.Port);
            setting.Ssl = this.m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            // The enum is cast by its numeric value, so both SslProtocolType enums must keep the
            // same underlying values.
            setting.SslProtocolType = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SslProtocolType)this.m_DeviceCommunicationSetting.ReceiveSetting.SslProtocolType;
            setting.Timeout = this.m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            setting.KeepAliveTimeout = this.m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;


            return setting;
        }

        /// <summary>
        /// 受信イベント情報取得をする
        /// </summary>
        /// <param name="ipAddress">相手のIPアドレス</param>
        /// <param name="eventData">イベント処理情報</param>
        /// <returns>イベント情報</returns>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {
            ReceiveEventInfo info = new ReceiveEventInfo();

            info.Address = ipAddress;
            // ListenPort takes Port as it is, while GetReceiveSetting converts it to UInt16.
            info.ListenPort = this.m_DeviceCommunicationSetting.ReceiveSetting.Port;

            // The function version is copied field by field into the ReceiveMessageLibrary's own
            // FunctionVersion type, because the setting uses a type from a different namespace.
            info.FunctionVersion = new DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            info.FunctionVersion.ApplicationType = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            info.FunctionVersion.Major = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            info.FunctionVersion.Minor = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            info.FunctionVersion.Special = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            info.MessageName = eventData.MessageName;
            // Event carries the handler stored in the list item; this is how an incoming report
            // reaches OnEventNotifyConnectionResultInfo.
            info.Event = eventData.EventHandlerObject;

            return info;
        }
    }


    /// <summary>
    /// アプリケーションの設定
    /// </summary>
    internal class Configuration
    {
        /// <summary>
        /// These fields are only stored and returned by the properties below; nothing in this class
        /// checks or copies them.
        /// </summary>
        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// このライブラリ の通信状態情報を集約するクラス。
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// このライブラリ の格納するデバイス情報を集約するクラス。
        /// </summary>
        private DeviceInfo m_DeviceInfo;

        /// <summary>
        /// アドレス情報を取得/設定する
        /// </summary>
        public AddressInfo AddressInfo
        {
            get { return this.m_AddressInfo; }
            set { this.m_AddressInfo = value; }
        }

        /// <summary>
        /// アプリケーション共通設定情報を取得/設定する。
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get { return this.m_CommonLibrarySetting; }
            set { this.m_CommonLibrarySetting = value; }
        }

        /// <summary>
        /// 通信状態情報を取得/設定する
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return this.m_DeviceCommunicationSetting; }
            set { this.m_DeviceCommunicationSetting = value; }
        }

        /// <summary>
        /// デバイス情報を取得/設定する
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get { return this.m_DeviceInfo; }
            set { this.m_DeviceInfo = value; }
        }
    }
}
