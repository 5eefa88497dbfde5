/*
 * Three public wrappers serialize their input message to XML and hand it, with its message name
 * and function version, to the generic Request. Request traces the text, builds a fresh AppRequest
 * from the current DeviceCommunicationSetting, sends it and classifies the reply. A missing reply
 * throws; a SOAP Fault, or a Result whose ResultInfo is not "1", yields TotalStatus "2" with one
 * StatusErrorInfo; anything else yields "1". The IP address is fixed at construction, while the
 * settings and the trace log target are pushed in through write-only properties and must be set
 * before the first request.
 */
using System;
using System.Net;
using System.Reflection;

using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS;
using FaultNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FaultNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using ResultNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using AppReqExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS;
using AppResExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using AppReqExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using AppResExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// 要求処理クラス（アプリ→機器）
    /// Sends one AppReqExt message to the device as an OpenAPI SOAP request (through the base
    /// layer's AppRequest) and turns the reply into the AppResExt data class and a StatusInfo.
    /// </summary>
    internal class AppReqManager
    {
        #region 定数

        /// <summary>
        /// StatusInfo.TotalStatus: the device answered and accepted the request
        /// </summary>
        public const string STATUS_ACK = "1";
        /// <summary>
        /// StatusInfo.TotalStatus: the device answered with a NACK result or a SOAP fault
        /// </summary>
        public const string STATUS_NACK = "2";
        /// <summary>
        /// Result.ResultInfo of an accepted request
        /// </summary>
        private const string RESULT_ACK = "1";

        /// <summary>ユーザ情報確認要求メッセージ名</summary>
        public const string MSGNAME_REQEXTCONFIRM = "AppReqExtConfirm";

        /// <summary>機器情報取得要求メッセージ名</summary>
        public const string MSGNAME_REQEXTGETDEVICEINFO = "AppReqExtGetDeviceInfo";

        /// <summary>画面切替要求メッセージ名</summary>
        public const string MSGNAME_REQEXTCHANGESCREEN = "AppReqExtChangeScreen";

        #endregion

        #region メンバ変数

        /// <summary>
        /// Device address given to every AppRequest this instance builds; it is set only in the
        /// constructor.
        /// </summary>
        private string m_IPAddress;
        private CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// Read on each request, so a newly assigned value takes effect on the next call; it is
        /// dereferenced without a null check, so it must be assigned before any request.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Passed to every SDKTrace call for both the outgoing and the incoming message text.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">通信相手のIPアドレス</param>
        public AppReqManager(string ipAddress)
        {
            this.m_IPAddress = ipAddress;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 機器情報取得要求
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            // TRes is inferred from outputData as the reply class, which selects the
            // XmlDeserialize used to read the reply.
            return this.Request(MSGNAME_REQEXTGETDEVICEINFO, inputData.XmlSerialize(), inputData.FunctionVersion, ref outputData);
        }

        /// <summary>
        /// ユーザ情報確認要求
        /// </summary>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirmNS.AppReqExtConfirm inputData, ref AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            return this.Request(MSGNAME_REQEXTCONFIRM, inputData.XmlSerialize(), inputData.FunctionVersion, ref outputData);
        }

        /// <summary>
        /// 画面切替要求
        /// </summary>
        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreenNS.AppReqExtChangeScreen inputData, ref AppResExtChangeScreenNS.AppResExtChangeScreen outputData)
        {
            return this.Request(MSGNAME_REQEXTCHANGESCREEN, inputData.XmlSerialize(), inputData.FunctionVersion, ref outputData);
        }

        /// <summary>
        /// Sends a request and reads the reply.
        /// </summary>
        /// <typeparam name="TRes">AppResExt data class of the reply</typeparam>
        /// <param name="messageName">OpenAPI message name (AppReqExtXxx)</param>
        /// <param name="requestMessage">serialized AppReqExt data class</param>
        /// <param name="functionVersion">function version of the request</param>
        /// <param name="outputData">reply data (set whenever the device answered with the reply message)</param>
        /// <returns>status: TotalStatus "1" when the device accepted the request</returns>
        private StatusInfo Request<TRes>(string messageName, string requestMessage, FunctionVersionNS.FunctionVersion functionVersion, ref TRes outputData) where TRes : class, new()
        {
            // The request is traced before any connection is made, so a failing send still leaves
            // the outgoing message in the log.
            SDKTrace.OpenAPIMessage(messageName + " " + requestMessage, this.m_MFPLogInfo);

            // A new AppRequest is built on every call, so changes to the communication settings
            // apply from the next request on.
            AppResponse response = this.CreateAppRequest().Request(messageName, 0, 0, requestMessage, ToBaseFunctionVersion(functionVersion), null);

            StatusInfo statusInfo = new StatusInfo();
            // Starts as accepted; only the Fault and NACK branches below change it, so a reply
            // with no Result property or a null Result counts as accepted.
            statusInfo.TotalStatus = STATUS_ACK;
            // A null response, an unparsed message or an empty document is thrown as a protocol
            // violation rather than reported as NACK, so callers must handle both the exception
            // and the returned status.
            if (response == null || response.OpenAPIMessage == null || response.OpenAPIMessage.DocumentElement == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryProtocolViolationException("The device sent no reply message to " + messageName + ".");
            }
            string responseMessage = response.OpenAPIMessageString;
            // The reply is traced before it is classified, so Faults and NACKs are logged too.
            SDKTrace.OpenAPIMessage(responseMessage, this.m_MFPLogInfo);

            // Only the root element's local name is checked, so a Fault root in any namespace
            // takes this branch.
            if (response.OpenAPIMessage.DocumentElement.LocalName == "Fault")
            {
                // SOAP fault: the request was not processed
                StatusErrorInfo fault = new StatusErrorInfo();
                fault.ProcessName = messageName;
                fault.Fault = new FaultNS.Fault().XmlDeserialize(responseMessage);
                statusInfo.TotalStatus = STATUS_NACK;
                statusInfo.ErrorInfoList = new ErrorInfoList();
                statusInfo.ErrorInfoList.Add(fault);
                // Returns before outputData is touched, so on a Fault the caller's object is left
                // as it was passed in.
                return statusInfo;
            }

            // Reflection calls TRes's public XmlDeserialize(string) on a throwaway instance, so
            // TRes must declare that method and its result must be castable to TRes; for
            // AppResExtConfirm, new AppResExtConfirm().XmlDeserialize(reply) becomes outputData.
            outputData = (TRes)typeof(TRes).GetMethod("XmlDeserialize", new Type[] { typeof(string) }).Invoke(new TRes(), new object[] { responseMessage });

            // Result is looked up by name; a reply class without such a property skips the NACK
            // check.
            PropertyInfo resultProperty = typeof(TRes).GetProperty("Result");
            ResultNS.Result result = resultProperty == null ? null : resultProperty.GetValue(outputData, null) as ResultNS.Result;
            // Any ResultInfo other than "1", including null or empty, counts as NACK; for example
            // "2" gives TotalStatus "2" and StatusID "2".
            if (result != null && result.ResultInfo != RESULT_ACK)
            {
                StatusErrorInfo nack = new StatusErrorInfo();
                nack.ProcessName = messageName;
                nack.StatusID = result.ResultInfo;
                nack.Result = result.Clone();
                statusInfo.TotalStatus = STATUS_NACK;
                statusInfo.ErrorInfoList = new ErrorInfoList();
                statusInfo.ErrorInfoList.Add(nack);
            }
            // On NACK, outputData still holds the deserialized reply, so callers can read its
            // details alongside the error info.
            return statusInfo;
        }

        /// <summary>
        /// 通信設定からAppRequestを作成する
        /// </summary>
        private AppRequest CreateAppRequest()
        {
            // A missing SendSetting is replaced by a default one, so every field read below falls
            // back to its defaults.
            SendSetting send = this.m_DeviceCommunicationSetting.SendSetting ?? new SendSetting();

            string userName = null;
            string password = null;
            // Without OpenAPIAuthentication, both credentials stay null and are passed to
            // AppRequest as null.
            if (send.OpenAPIAuthentication != null)
            {
                userName = send.OpenAPIAuthentication.UserName;
                password = send.OpenAPIAuthentication.Password;
            }

            DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion openAPIVersion = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion();
            // Protocol and implement versions are copied independently; a missing part leaves the
            // new ExVersion's defaults in place.
            if (send.OpenAPIVersion != null && send.OpenAPIVersion.ProtocolVersion != null)
            {
                openAPIVersion.Major = Convert.ToInt16(send.OpenAPIVersion.ProtocolVersion.Major);
                openAPIVersion.Minor = Convert.ToInt16(send.OpenAPIVersion.ProtocolVersion.Minor);
            }
            if (send.OpenAPIVersion != null && send.OpenAPIVersion.ImplementVersion != null)
            {
                openAPIVersion.ImplementVersion = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ImplementVersion();
                openAPIVersion.ImplementVersion.Core = send.OpenAPIVersion.ImplementVersion.Core;
                openAPIVersion.ImplementVersion.DeviceCustomize = send.OpenAPIVersion.ImplementVersion.DeviceCustomize;
            }

            AppRequest appRequest;
            // A proxy is used only when it is enabled and its address is non-empty; otherwise the
            // device is contacted directly.
            if (send.ProxySetting != null && send.ProxySetting.Enable && !String.IsNullOrEmpty(send.ProxySetting.ProxyAddress))
            {
                // ProxyAddress is "host:port" or an http URI
                Uri proxy = new Uri(send.ProxySetting.ProxyAddress.Contains("://") ? send.ProxySetting.ProxyAddress : "http://" + send.ProxySetting.ProxyAddress);
                if (send.ProxySetting.Credentials != null)
                {
                    appRequest = new AppRequest(this.m_IPAddress, send.Port, send.Ssl, userName, password, openAPIVersion, proxy.Host, proxy.Port, send.ProxySetting.Credentials);
                }
                else
                {
                    appRequest = new AppRequest(this.m_IPAddress, send.Port, send.Ssl, userName, password, openAPIVersion, proxy.Host, proxy.Port);
                }
            }
            else
            {
                appRequest = new AppRequest(this.m_IPAddress, send.Port, send.Ssl, userName, password, openAPIVersion);
            }

            // 0 keeps the base layer's default
            if (send.Timeout > 0)
            {
                // Negative values, like 0, leave the default untouched.
                appRequest.Timeout = send.Timeout;
            }
            // CertificateFile and the TLS set are always assigned, even when the file is null or
            // no TLS flag is set.
            appRequest.CertificateFile = send.CertificateFile;
            appRequest.SslProtocolType = ToSecurityProtocolType(send.SslProtocolType);
            return appRequest;
        }

        /// <summary>
        /// TLS種別を基本層の形式に変換する（フラグごと）
        /// </summary>
        private static SecurityProtocolType ToSecurityProtocolType(SslProtocolType sslProtocolType)
        {
            // SystemDefault is 0, so OR-ing flags onto it keeps only the mapped flags, and with
            // none set the result stays SystemDefault and the OS chooses; for example Tls12|Tls13
            // maps to SecurityProtocolType.Tls12|Tls13.
            SecurityProtocolType ret = SecurityProtocolType.SystemDefault;
            if ((sslProtocolType & SslProtocolType.Ssl3) != 0) ret |= SecurityProtocolType.Ssl3;
            if ((sslProtocolType & SslProtocolType.Tls) != 0) ret |= SecurityProtocolType.Tls;
            if ((sslProtocolType & SslProtocolType.Tls11) != 0) ret |= SecurityProtocolType.Tls11;
            if ((sslProtocolType & SslProtocolType.Tls12) != 0) ret |= SecurityProtocolType.Tls12;
            if ((sslProtocolType & SslProtocolType.Tls13) != 0) ret |= SecurityProtocolType.Tls13;
            return ret;
        }

        /// <summary>
        /// 機能バージョンを基本層の形式に変換する
        /// </summary>
        private static DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion ToBaseFunctionVersion(FunctionVersionNS.FunctionVersion functionVersion)
        {
            DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion ret = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion();
            // A null function version yields an all-default FunctionVersion rather than an error.
            if (functionVersion != null)
            {
                // Null or empty text becomes 0; non-numeric text throws FormatException, and
                // values beyond Int16, such as Major "40000", throw OverflowException; Major "4"
                // with Minor "" gives Major 4 and Minor 0.
                ret.ApplicationType = String.IsNullOrEmpty(functionVersion.ApplicationType) ? 0 : Convert.ToInt32(functionVersion.ApplicationType);
                ret.Major = String.IsNullOrEmpty(functionVersion.Major) ? (short)0 : Convert.ToInt16(functionVersion.Major);
                ret.Minor = String.IsNullOrEmpty(functionVersion.Minor) ? (short)0 : Convert.ToInt16(functionVersion.Minor);
                ret.Special = functionVersion.Special;
            }
            return ret;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ライブラリ共通設定情報
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set { this.m_CommonLibrarySetting = value; }
        }

        /// <summary>
        /// 通信設定情報
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set { this.m_DeviceCommunicationSetting = value; }
        }

        /// <summary>
        /// ログ出力クラス
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set { this.m_MFPLogInfo = value; }
        }

        #endregion
    }
}
