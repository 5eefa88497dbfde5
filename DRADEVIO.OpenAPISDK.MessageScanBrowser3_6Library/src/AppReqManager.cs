/*
 * Builds an OpenAPI request from an AppReqExt object, sends it to one device, and turns the answer
 * into a StatusInfo plus the typed reply. The manager is created with the device address, and
 * DeviceCommunicationSetting must be set before any call because CreateAppRequest reads it on
 * every request. Request serializes the input by reflection and sends it through a fresh
 * AppRequest. The answer is then sorted three ways: no message throws, a Fault root gives NACK
 * with the fault, and any other reply is deserialized into TRes, whose Result chooses ACK or NACK.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;

using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS;
using FaultNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FaultNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;
using ResultNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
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

        #endregion

        #region メンバ変数

        /// <summary>
        /// Fixed at construction and passed to every AppRequest that CreateAppRequest builds.
        /// </summary>
        private string m_IPAddress;
        private CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// Read on each request and not checked for null, so Request throws NullReferenceException
        /// if this setter was never called.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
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
        /// Sends a request and reads the reply.
        /// </summary>
        /// <typeparam name="TRes">AppResExt data class of the reply</typeparam>
        /// <param name="messageName">OpenAPI message name (the request class name, AppReqExtXxx)</param>
        /// <param name="inputData">AppReqExt data class</param>
        /// <param name="functionVersion">function version of the request</param>
        /// <param name="attachment">data sent as the attachment of the request, or null</param>
        /// <param name="outputData">reply data (set whenever the device answered with the reply message)</param>
        /// <param name="attachmentResponse">attachment of the reply, or null</param>
        /// <returns>status: TotalStatus "1" when the device accepted the request</returns>
        public StatusInfo Request<TRes>(string messageName, object inputData, FunctionVersionNS.FunctionVersion functionVersion,
            Stream attachment, ref TRes outputData, out Stream attachmentResponse) where TRes : class, new()
        {
            // Because out writes straight to the caller's variable, the caller sees null here even
            // if the method throws before the reply arrives.
            attachmentResponse = null;
            // Finds the parameterless public XmlSerialize on the runtime type. A type without one
            // makes GetMethod return null and Invoke throw NullReferenceException, and an error
            // inside XmlSerialize arrives wrapped in TargetInvocationException.
            string requestMessage = (string)inputData.GetType().GetMethod("XmlSerialize", Type.EmptyTypes).Invoke(inputData, null);
            SDKTrace.OpenAPIMessage(messageName + " " + requestMessage, this.m_MFPLogInfo);

            // A new AppRequest is built for every call, so changed settings take effect on the
            // next request.
            AppResponse response = this.CreateAppRequest().Request(messageName, 0, 0, requestMessage,
                ToBaseFunctionVersion(functionVersion), attachment);

            StatusInfo statusInfo = new StatusInfo();
            // Starts as accepted and is lowered only by a Fault root or by a Result that is not
            // RESULT_ACK.
            statusInfo.TotalStatus = STATUS_ACK;
            // Without a parsed root element there is nothing to classify, so the call throws and
            // outputData keeps the value the caller passed in.
            if (response == null || response.OpenAPIMessage == null || response.OpenAPIMessage.DocumentElement == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryProtocolViolationException("The device sent no reply message to " + messageName + ".");
            }
            string responseMessage = response.OpenAPIMessageString;
            SDKTrace.OpenAPIMessage(responseMessage, this.m_MFPLogInfo);
            // The reply attachment is handed out before the Fault check, so the caller receives it
            // even when the device answers with a fault.
            attachmentResponse = response.AttachStream;

            // Checked by local name only, so a namespace prefix on the element does not matter. On
            // this path outputData is not written and, being a ref parameter, keeps the caller's
            // value.
            if (response.OpenAPIMessage.DocumentElement.LocalName == "Fault")
            {
                // SOAP fault: the request was not processed
                StatusErrorInfo fault = new StatusErrorInfo();
                fault.ProcessName = messageName;
                fault.Fault = new FaultNS.Fault().XmlDeserialize(responseMessage);
                statusInfo.TotalStatus = STATUS_NACK;
                statusInfo.ErrorInfoList = new ErrorInfoList();
                statusInfo.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[] { fault };
                return statusInfo;
            }

            // Calls TRes's public XmlDeserialize(string) on a throwaway instance and keeps only
            // the returned object, so TRes must declare that exact method, as the AppResExt
            // classes do.
            outputData = (TRes)typeof(TRes).GetMethod("XmlDeserialize", new Type[] { typeof(string) }).Invoke(new TRes(), new object[] { responseMessage });

            // A TRes without a Result property, or with a null Result or one of another type,
            // leaves the status at ACK.
            PropertyInfo resultProperty = typeof(TRes).GetProperty("Result");
            ResultNS.Result result = resultProperty == null ? null : resultProperty.GetValue(outputData, null) as ResultNS.Result;
            // Any other ResultInfo, null included, counts as refused. For ResultInfo "3" the
            // status becomes TotalStatus "2" with one StatusErrorInfo whose StatusID is "3", and
            // outputData is still filled.
            if (result != null && result.ResultInfo != RESULT_ACK)
            {
                StatusErrorInfo nack = new StatusErrorInfo();
                nack.ProcessName = messageName;
                nack.StatusID = result.ResultInfo;
                // The copy keeps the error entry apart from outputData, which the caller also
                // receives.
                nack.Result = result.Clone();
                statusInfo.TotalStatus = STATUS_NACK;
                statusInfo.ErrorInfoList = new ErrorInfoList();
                statusInfo.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[] { nack };
            }
            return statusInfo;
        }

        /// <summary>
        /// Sends a request that has no attachment and whose reply attachment is not used.
        /// </summary>
        public StatusInfo Request<TRes>(string messageName, object inputData, FunctionVersionNS.FunctionVersion functionVersion, ref TRes outputData)
            where TRes : class, new()
        {
            // The reply attachment stream is dropped here and never reaches the caller.
            Stream attachmentResponse;
            return this.Request(messageName, inputData, functionVersion, null, ref outputData, out attachmentResponse);
        }

        /// <summary>
        /// 通信設定からAppRequestを作成する
        /// </summary>
        private AppRequest CreateAppRequest()
        {
            // A null SendSetting falls back to a new SendSetting with its default values instead
            // of failing.
            SendSetting send = this.m_DeviceCommunicationSetting.SendSetting ?? new SendSetting();

            // Both stay null when no OpenAPIAuthentication is configured, and AppRequest then gets
            // null credentials.
            string userName = null;
            string password = null;
            if (send.OpenAPIAuthentication != null)
            {
                userName = send.OpenAPIAuthentication.UserName;
                password = send.OpenAPIAuthentication.Password;
            }

            DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion openAPIVersion = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion();
            if (send.OpenAPIVersion != null && send.OpenAPIVersion.ProtocolVersion != null)
            {
                // Convert.ToInt16 throws FormatException for a value that is not a number and
                // OverflowException beyond the short range, such as 40000.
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
            // The proxy is used only when it is enabled and has an address; otherwise the direct
            // constructor is used even if proxy credentials are set.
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
                // A negative Timeout also fails the check, so only a positive value replaces the
                // base layer's default.
                appRequest.Timeout = send.Timeout;
            }
            appRequest.CertificateFile = send.CertificateFile;
            appRequest.SslProtocolType = ToSecurityProtocolType(send.SslProtocolType);
            return appRequest;
        }

        /// <summary>
        /// TLSの種別を基本層の形式に変換する (the flags have other values in System.Net)
        /// </summary>
        private static SecurityProtocolType ToSecurityProtocolType(SslProtocolType sslProtocolType)
        {
            // SystemDefault is zero, so the OR steps below add only the chosen protocols, and with
            // no flag set the result stays SystemDefault. Example: Tls12 | Tls13 becomes
            // SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13, which is 3072 | 12288.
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
            // A null functionVersion yields the base object with its default values.
            if (functionVersion != null)
            {
                // Null or empty text becomes 0 and "3" becomes 3; any other text that is not a
                // number throws FormatException from Convert.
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
            // Must be set before the first Request; the class offers no getter and no default.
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
