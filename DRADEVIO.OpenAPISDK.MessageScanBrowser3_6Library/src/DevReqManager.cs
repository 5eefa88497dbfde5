/*
 * Links the receive library to typed browser-message events. The constructor pairs each message
 * name with its message kind and an OnEvent method. StartReceiveEventControl hands that list to
 * the receive manager for one address and registers one event info per name, and
 * StopReceiveEventControl removes them again. When a message arrives, its OnEvent method
 * deserializes the text into the matching IF object and raises the public event. For requests, the
 * handler's Response, or a failure Result built from any exception, is serialized back into
 * e.Response.Message, while reports only log failures. DeviceCommunicationSetting has to be set
 * before StartReceiveEventControl, since the port and function version are read from it.
 */
using System;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Device request side of the browser messages: registers the message names with the receive
    /// library (034), turns each request or report text into its IF object, raises the event and
    /// writes the handler's response back as XML.
    /// </summary>
    internal class DevReqManager
    {
        #region メッセージ名
        /// <summary>
        /// Each name is registered in the constructor with its message kind and handler, and goes
        /// to the receive library as the MessageName of its event info.
        /// </summary>
        public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate";
        public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData";
        public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen";
        public const string MSGNAME_REQEXTCONNECT = "DevReqExtConnect";
        public const string MSGNAME_RPTEXTDISCONNECT = "DevRptExtDisconnect";
        public const string MSGNAME_RPTEXTJOBSTATUS = "DevRptExtJobStatus";
        public const string MSGNAME_REQEXTCLOSESCREEN = "DevReqExtCloseScreen";
        public const string MSGNAME_REQEXTCONFIRMSTARTJOB = "DevReqExtConfirmStartJob";
        public const string MSGNAME_RPTEXTNOTIFYCLOSESCREEN = "DevRptExtNotifyCloseScreen";
        #endregion メッセージ名

        #region イベント
        /// <summary>
        /// Raised by the matching OnEvent method after the message text has been deserialized. A
        /// request handler fills eventArgs.Response, which is then serialized back to the device.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConnectEventHandler EventConnect;
        public event DisconnectEventHandler EventDisconnect;
        public event JobStatusEventHandler EventJobStatus;
        public event CloseScreenEventHandler EventCloseScreen;
        public event ConfirmStartJobEventHandler EventConfirmStartJob;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        #endregion イベント

        #region メンバ変数
        /// <summary>
        /// Obtained from MainReceiveManagerSingleton.GetInstance. The callbacks, event infos and
        /// Logger are all set on this object.
        /// </summary>
        private MainReceiveManager m_ReceiveMain;
        /// <summary>
        /// Each entry pairs a message name, its message kind and the OnEvent delegate. Start and
        /// Stop iterate over it and also pass it as an array to the receive manager.
        /// </summary>
        private DevReqEventDataList m_EventDataList;
        /// <summary>
        /// Used only when a report handler writes an exception to the trace log.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// Read for the listen port, the receive options and the function version. It must be set
        /// before StartReceiveEventControl, and it is also read in the failure path of each of the
        /// six request handlers.
        /// </summary>
        public DeviceCommunicationSetting m_DeviceCommunicationSetting;
        #endregion メンバ変数

        #region コンストラクタ
        public DevReqManager()
        {
            // Requests (DevReq) are answered with the handler's response; reports (DevRpt) get no
            // reply, so the message type and the handler type go together for each name.
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            m_EventDataList = new DevReqEventDataList();
            m_EventDataList.Add(MSGNAME_REQEXTAUTHENTICATE, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventAuthenticate));
            m_EventDataList.Add(MSGNAME_REQEXTGETDATA, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetData));
            m_EventDataList.Add(MSGNAME_REQEXTGETSCREEN, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetScreen));
            m_EventDataList.Add(MSGNAME_REQEXTCONNECT, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventConnect));
            m_EventDataList.Add(MSGNAME_RPTEXTDISCONNECT, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventDisconnect));
            m_EventDataList.Add(MSGNAME_RPTEXTJOBSTATUS, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventJobStatus));
            m_EventDataList.Add(MSGNAME_REQEXTCLOSESCREEN, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventCloseScreen));
            m_EventDataList.Add(MSGNAME_REQEXTCONFIRMSTARTJOB, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventConfirmStartJob));
            m_EventDataList.Add(MSGNAME_RPTEXTNOTIFYCLOSESCREEN, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventNotifyCloseScreen));
        }
        #endregion コンストラクタ

        #region キャッシュ作成
        /// <summary>
        /// Each line serializes a new empty instance and deserializes the text again, discarding
        /// the result. Request, response and report types are all included because the handlers
        /// both read and write them.
        /// </summary>
        public void CreateCache()
        {
            // One serialize/deserialize pass per message type builds the XML serializer caches
            // before the first real message arrives.
            new DevReqExtAuthenticate().XmlDeserialize(new DevReqExtAuthenticate().XmlSerialize());
            new DevResExtAuthenticate().XmlDeserialize(new DevResExtAuthenticate().XmlSerialize());
            new DevReqExtGetData().XmlDeserialize(new DevReqExtGetData().XmlSerialize());
            new DevResExtGetData().XmlDeserialize(new DevResExtGetData().XmlSerialize());
            new DevReqExtGetScreen().XmlDeserialize(new DevReqExtGetScreen().XmlSerialize());
            new DevResExtGetScreen().XmlDeserialize(new DevResExtGetScreen().XmlSerialize());
            new DevReqExtConnect().XmlDeserialize(new DevReqExtConnect().XmlSerialize());
            new DevResExtConnect().XmlDeserialize(new DevResExtConnect().XmlSerialize());
            new DevRptExtDisconnect().XmlDeserialize(new DevRptExtDisconnect().XmlSerialize());
            new DevRptExtJobStatus().XmlDeserialize(new DevRptExtJobStatus().XmlSerialize());
            new DevReqExtCloseScreen().XmlDeserialize(new DevReqExtCloseScreen().XmlSerialize());
            new DevResExtCloseScreen().XmlDeserialize(new DevResExtCloseScreen().XmlSerialize());
            new DevReqExtConfirmStartJob().XmlDeserialize(new DevReqExtConfirmStartJob().XmlSerialize());
            new DevResExtConfirmStartJob().XmlDeserialize(new DevResExtConfirmStartJob().XmlSerialize());
            new DevRptExtNotifyCloseScreen().XmlDeserialize(new DevRptExtNotifyCloseScreen().XmlSerialize());
        }
        #endregion キャッシュ作成

        #region プロパティ
        /// <summary>
        /// Write-only. A null setting or a null LogInfo leaves the current Logger unchanged.
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if (value == null) return;
                if (value.LogInfo == null) return;

                //ログ情報作成
                if (value.LogInfo.MaxSize == 0)
                {
                    // MaxSize 0 selects the Logger constructor that takes only the folder and
                    // output type. Any other value, for example 500, is passed on as the third
                    // argument.
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// Write-only. The value is stored as given, including null, and read later by
        /// GetReceiveSetting, GetReceiveEventInfo and the request failure paths.
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }

        /// <summary>
        /// Write-only. The value is stored as given and passed to SDKTrace.Fatal by the report
        /// handlers.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                m_MFPLogInfo = value;
            }
        }
        #endregion プロパティ

        #region プライベートメソッド
        /// <summary>
        /// Builds one event info per message for the given address. The listen port and function
        /// version come from the device communication setting, and the handler delegate comes from
        /// the event data. The function version is copied field by field because the receive
        /// library uses its own FunctionVersion type.
        /// </summary>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {
            ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = ipAddress;
            receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            receiveEventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            receiveEventInfo.MessageName = eventData.MessageName;
            receiveEventInfo.Event = eventData.EventHandlerObject;
            return receiveEventInfo;
        }

        /// <summary>
        /// A new setting object is built on each call from the current DeviceCommunicationSetting.
        /// Convert.ToUInt16 passes a port such as 8080 through unchanged, but throws
        /// OverflowException for values outside 0 to 65535, such as 70000.
        /// </summary>
        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            // The receive library takes the TLS choice as the common library's enum, which has the
            // same member values as this library's SslProtocolType.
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

        /// <summary>
        /// Used both for the reply to a failed request and, through its description, for the log
        /// line of a failed report.
        /// </summary>
        private IF.Common.ResultNS.Result GetExceptionResult(Exception exception)
        {
            // The failure reply carries ResultInfo "2" and ErrorInfo Code "1" with the exception's
            // message, source, type and method.
            IF.Common.ResultNS.Result result = new IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // string.Format writes a null message or source as empty text, and a null TargetSite
            // gives an empty type and name. Each double backslash in the literal is one backslash
            // character, not a line break, so the description stays on one line.
            result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite == null ? null : exception.TargetSite.DeclaringType.FullName, exception.TargetSite == null ? null : exception.TargetSite.Name);
            return result;
        }
        #endregion プライベートメソッド

        #region Publicメソッド
        /// <summary>
        /// Registers the callback for this address first and then one event info per message name.
        /// If SetDevReqCallBack itself throws, the exception reaches the caller without
        /// StopReceiveEventControl being called, because that call is outside the try block.
        /// </summary>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // The whole event data list goes to the receive manager together with the IP and MAC
            // address, so this one call covers all nine message names.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray(), addressInfo.MacAddress);

            try
            {
                foreach (DevReqEventData eventData in m_EventDataList)
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
                }
            }
            catch
            {
                // A partial registration is undone before the exception goes on.
                StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        /// <summary>
        /// Undoes StartReceiveEventControl in reverse order: the event infos are removed first,
        /// then the callback is deleted using settings rebuilt from the current
        /// DeviceCommunicationSetting. It also runs from Start's catch block, where some event
        /// infos may never have been set.
        /// </summary>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
        }

        /// <summary>
        /// The request pattern shared by all DevReq messages: deserialize the text, raise the
        /// event, and on any exception build a failure response with the configured function
        /// version and GetExceptionResult. With no subscriber the event field is null and invoking
        /// it throws NullReferenceException, which also ends in the failure reply.
        /// </summary>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            DevExtAuthenticateEventArgs eventArgs = new DevExtAuthenticateEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);
                // Only this handler passes the incoming file stream on to the typed request
                // object.
                eventArgs.Request.FileStream = e.Request.FileStream;
                EventAuthenticate(this, eventArgs);
            }
            catch (Exception exception)
            {
                // Any response the handler set before throwing is replaced here.
                eventArgs.Response = new DevResExtAuthenticate();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetExceptionResult(exception);
            }
            finally
            {
                // The device gets a reply on both paths.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate, without a file stream. A handler that returns normally
        /// must have set eventArgs.Response, since the finally block serializes it.
        /// </summary>
        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            DevExtGetDataEventArgs eventArgs = new DevExtGetDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetData().XmlDeserialize(e.Request.Message);
                EventGetData(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtGetData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetExceptionResult(exception);
            }
            finally
            {
                // The device gets a reply on both paths.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Same request flow. Here the typed request also carries User and EventInfo for the
        /// handler to read.
        /// </summary>
        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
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
                eventArgs.Response.Result = GetExceptionResult(exception);
            }
            finally
            {
                // The device gets a reply on both paths.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Same request flow for the connect request. The failure response uses the same configured
        /// function version as the other request handlers.
        /// </summary>
        public void OnEventConnect(object sender, DevRequestEventArgs e)
        {
            DevExtConnectEventArgs eventArgs = new DevExtConnectEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtConnect().XmlDeserialize(e.Request.Message);
                EventConnect(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtConnect();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetExceptionResult(exception);
            }
            finally
            {
                // The device gets a reply on both paths.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Report handler: there is no response to write, so a failed deserialize or a handler
        /// exception is only written to the trace log, using the description text that a request
        /// failure would return.
        /// </summary>
        public void OnEventDisconnect(object sender, DevReportEventArgs e)
        {
            DevExtDisconnectEventArgs eventArgs = new DevExtDisconnectEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Report = new DevRptExtDisconnect().XmlDeserialize(e.Report.Message);
                // With no subscriber this call throws NullReferenceException, which is logged like
                // any other failure.
                EventDisconnect(this, eventArgs);
            }
            catch (Exception exception)
            {
                //エラーログに書くだけ
                SDKTrace.Fatal(GetExceptionResult(exception).ErrorInfo.Description, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same report flow as OnEventDisconnect, for job status reports.
        /// </summary>
        public void OnEventJobStatus(object sender, DevReportEventArgs e)
        {
            DevExtJobStatusEventArgs eventArgs = new DevExtJobStatusEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Report = new DevRptExtJobStatus().XmlDeserialize(e.Report.Message);
                EventJobStatus(this, eventArgs);
            }
            catch (Exception exception)
            {
                //エラーログに書くだけ
                SDKTrace.Fatal(GetExceptionResult(exception).ErrorInfo.Description, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same request flow for close-screen requests. The failure reply again comes from
        /// GetExceptionResult.
        /// </summary>
        public void OnEventCloseScreen(object sender, DevRequestEventArgs e)
        {
            DevExtCloseScreenEventArgs eventArgs = new DevExtCloseScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtCloseScreen().XmlDeserialize(e.Request.Message);
                EventCloseScreen(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtCloseScreen();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetExceptionResult(exception);
            }
            finally
            {
                // The device gets a reply on both paths.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Same request flow for confirm-start-job requests.
        /// </summary>
        public void OnEventConfirmStartJob(object sender, DevRequestEventArgs e)
        {
            DevExtConfirmStartJobEventArgs eventArgs = new DevExtConfirmStartJobEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtConfirmStartJob().XmlDeserialize(e.Request.Message);
                EventConfirmStartJob(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new DevResExtConfirmStartJob();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetExceptionResult(exception);
            }
            finally
            {
                // The device gets a reply on both paths.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Same report flow for close-screen notifications. Failures are logged through
        /// m_MFPLogInfo and never reach the device.
        /// </summary>
        public void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
        {
            DevExtNotifyCloseScreenEventArgs eventArgs = new DevExtNotifyCloseScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Report = new DevRptExtNotifyCloseScreen().XmlDeserialize(e.Report.Message);
                EventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception exception)
            {
                //エラーログに書くだけ
                SDKTrace.Fatal(GetExceptionResult(exception).ErrorInfo.Description, m_MFPLogInfo);
            }
        }

        #endregion Publicメソッド
    }
}
