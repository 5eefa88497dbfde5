/*
 * Forwards device, confirm and application-management requests to m_SequenceManager, and wraps
 * each call in the same sequence. It traces the method name to m_MFPLogInfo and throws if
 * m_SequenceManager is null. Where a request object is taken, it rejects null, then traces the
 * serialized request. It calls the sequence manager and traces the returned StatusInfo, tracing
 * the response only when TotalStatus is ACK. Failures raised during the call are converted by
 * SDKLibraryExceptionHelper, logged as fatal and rethrown, while non-ACK statuses come back as
 * ordinary return values. Private factories build MessageSetup5_2Library managers from
 * m_Configuration plus a given DeviceCommunicationSetting, and differ only in which version's
 * converters they use.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    public partial class MainControlManager : IDisposable
    {
        #region private method

        /// <summary>
        /// Builds a message-layer manager addressed by the IP and MAC held in
        /// m_Configuration.AddressInfo, then initializes it through the V5_2 converters. The
        /// common-library step depends on configuration, while the device-communication step runs
        /// on every call with dcs.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager CreateMessageSetup5_2Library(DeviceCommunicationSetting dcs)
        {
            // The traced name comes from reflection on the running method, so each factory and
            // public method logs its own name without a hard-coded string.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The message library has its own AddressInfo type, so the two address fields are
            // copied one by one from the configuration into a new object instead of passing the
            // configuration's object along.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager manager
                = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager(
                    new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                        MacAddress = this.m_Configuration.AddressInfo.MacAddress
                    }
                );

            // When CommonLibrarySetting is null, InitCommonLibrarySetting is never called on the
            // new manager and no converter is created for it.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The setting is translated by the V5_2 converter's ToMessage before it reaches
                // the manager. The manager only ever receives message-library types, never the
                // sequence-layer setting itself.
                manager.InitCommonLibrarySetting(new V5_2.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Runs after the optional common-library step, so the new manager sees construction,
            // then common settings, then communication settings. dcs goes to the converter without
            // a null check here.
            manager.InitDeviceCommunicationSetting(new V5_2.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            // The manager is returned fully initialized. This method keeps no reference to it, so
            // storing or disposing it is up to the caller.
            return manager;
        }

        /// <summary>
        /// Uses the same construction, initialization order and returned type,
        /// MessageSetup5_2Library.MainControlManager, as the 5.2 factory. The only difference
        /// within this method is that both converters come from V5_3.Convert.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager CreateMessageSetup5_3Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager manager
                = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager(
                    new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                        MacAddress = this.m_Configuration.AddressInfo.MacAddress
                    }
                );

            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Converts with V5_3.Convert, so the same CommonLibrarySetting can produce a
                // different message from the one the 5.2 factory produces.
                manager.InitCommonLibrarySetting(new V5_3.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }

            manager.InitDeviceCommunicationSetting(new V5_3.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            return manager;
        }

        /// <summary>
        /// Mirrors the 5.2 factory step for step, but takes its converters from V5_4.Convert. The
        /// null check on CommonLibrarySetting and the unconditional communication step are
        /// unchanged.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager CreateMessageSetup5_4Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager manager
                = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager(
                    new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                        MacAddress = this.m_Configuration.AddressInfo.MacAddress
                    }
                );

            if (m_Configuration.CommonLibrarySetting != null)
            {
                manager.InitCommonLibrarySetting(new V5_4.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }

            manager.InitDeviceCommunicationSetting(new V5_4.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            return manager;
        }

        /// <summary>
        /// Mirrors the 5.2 factory, but takes its converters from V5_5.Convert. It still returns
        /// the same manager type.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager CreateMessageSetup5_5Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager manager
                = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager(
                    new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                        MacAddress = this.m_Configuration.AddressInfo.MacAddress
                    }
                );

            if (m_Configuration.CommonLibrarySetting != null)
            {
                manager.InitCommonLibrarySetting(new V5_5.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }

            manager.InitDeviceCommunicationSetting(new V5_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            return manager;
        }

        /// <summary>
        /// Mirrors the 5.2 factory, but takes its converters from V5_6.Convert. Construction,
        /// optional common settings, then communication settings keep the same order.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager CreateMessageSetup5_6Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager manager
                = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager(
                    new MessageSetup5_2Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                        MacAddress = this.m_Configuration.AddressInfo.MacAddress
                    }
                );

            if (m_Configuration.CommonLibrarySetting != null)
            {
                manager.InitCommonLibrarySetting(new V5_6.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }

            manager.InitDeviceCommunicationSetting(new V5_6.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            return manager;
        }

        #endregion

        #region public method

        /// <summary>
        /// Manageインスタンスを破棄します。
        /// </summary>
        public void Dispose()
        {
            // Logout is attempted only while IsLogin is true. For an instance that is not logged
            // in, this method does nothing.
            if (IsLogin)
            {
                // Any exception from Logout is not caught here, so it propagates out of Dispose.
                this.Logout();
            }
        }

        #region Device

        /// <summary>
        /// デバイス情報を取得します。
        /// </summary>
        /// <returns>処理結果</returns>
        public StatusInfo GetDeviceInfo()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // This guard sits before the try block, so the invalid-operation exception reaches the
            // caller as created here and does not pass through SDKLibraryExceptionHelper. Every
            // public request method below uses the same placement.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            // Everything from the sequence-manager call through the result tracing is inside the
            // try block. A failure while serializing results for the trace is converted and
            // rethrown just like a failure in the call itself.
            try
            {
                // A fresh local DeviceInfo is handed over by ref, so a failed or non-ACK call
                // leaves the value already cached in m_Configuration untouched.
                DeviceInfo temp_deviceInfo = new DeviceInfo();
                StatusInfo statusInfo = m_SequenceManager.GetDeviceInfo(ref temp_deviceInfo);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // Only an ACK result updates the cache. For any other TotalStatus the status is
                // still returned, and m_Configuration.DeviceInfo keeps whatever it held before.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(temp_deviceInfo.XmlSerialize(), m_MFPLogInfo);
                    // The cache receives the result of Clone() on the filled object rather than
                    // the local instance itself. Each ACK replaces the previous cached value as a
                    // whole.
                    m_Configuration.DeviceInfo = temp_deviceInfo.Clone();
                }

                // Non-ACK outcomes reach the caller as a returned StatusInfo rather than as an
                // exception, so callers must inspect TotalStatus themselves.
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Any exception raised in the try block is turned into an SDKLibraryException by
                // the helper and logged at fatal level before leaving this method.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                // The converted exception is thrown with a throw statement on the variable, so its
                // stack trace starts at this method.
                throw exception;
            }
        }

        #endregion

        #region Confirm

        /// <summary>
        /// MFP機能を取得します(基本、BHに対して有効なコネクションが既に確立されている場合に呼ぶ契約となります)。
        /// </summary>
        /// <param name="inputData">入力パラメータを格納。</param>
        /// <param name="outputData">出力パラメータを格納。</param>
        /// <returns>処理結果</returns>
        public StatusInfo Confirm(ReqConfirm inputData, ref ResConfirm outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Same pre-try guard as GetDeviceInfo. The not-initialized check comes first, so a
            // null request on an uninitialized manager reports the initialization problem rather
            // than the null argument.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            // A null request is rejected before any traffic or request tracing. The argument-null
            // exception carries the INPUT_DATA constant.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // The request is serialized into the trace only after both checks pass, so
            // XmlSerialize is never reached with a null inputData.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // outputData is passed by ref, so whatever the sequence manager leaves in it is
                // what the caller sees, whether or not the status is ACK.
                StatusInfo statusInfo = m_SequenceManager.Confirm(inputData, ref outputData);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // Only an ACK response is serialized into the trace. For any other TotalStatus,
                // the status alone is logged.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        #endregion

        #region PpApplication

        /// <summary>
        /// Application Registration メソッド
        /// </summary>
        /// <param name="inputData">Application Registration要求情報</param>
        /// <param name="outputData">Application Registration応答情報</param>
        /// <returns>処理結果情報</returns>
        public StatusInfo SetApplication(ReqApplicationRegistration inputData, ref ResApplicationRegistration outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Same order as Confirm: the initialization guard, then the null-request guard, then
            // the request trace. Both guards throw outside the try block.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Registration is delegated entirely to m_SequenceManager. This method adds only
                // validation, tracing and exception conversion.
                StatusInfo statusInfo = m_SequenceManager.SetApplication(inputData, ref outputData);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // The registration response is traced on ACK only. Non-ACK results return without
                // it.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                // Failures during registration, or while tracing its results, surface as the
                // converted SDKLibraryException and never as a StatusInfo.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

        }

        /// <summary>
        /// Application 情報を取得
        /// </summary>
        /// <param name="outputData">ApplicationListを取得する</param>
        /// <returns>処理結果情報</returns>
        public StatusInfo GetApplicationList(ref ResGetApplicationList outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // There is no request object here, so the initialization guard is the only
            // precondition checked.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            try
            {
                // The list arrives through the ref parameter. Any object the caller passed in may
                // be replaced by the sequence manager.
                StatusInfo statusInfo = m_SequenceManager.GetApplicationList(ref outputData);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // The list is written to the trace only on ACK.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// 指定したアプリケーション情報固有の設定情報を設定する
        /// </summary>
        /// <param name="inputData">カスタムアプリケーション情報設定要求情報</param>
        /// <returns>処理結果情報</returns>
        public StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting inputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Both guards run before the try block, so their exceptions reach the caller
            // unconverted.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // This request has no response object, so the returned StatusInfo is the whole
                // result of the call.
                StatusInfo statusInfo = m_SequenceManager.SetCustomApplicationSetting(inputData);

                // The status is traced for every outcome, ACK or not, because there is no response
                // payload to trace conditionally.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// 指定したアプリケーション情報固有の設定情報を取得する
        /// </summary>
        /// <param name="inputData">カスタムアプリケーション情報取得要求情報</param>
        /// <param name="outputData">カスタムアプリケーション情報取得応答情報</param>
        /// <returns>処理結果情報</returns>
        public StatusInfo GetCustomApplicationSetting(ReqGetCustomApplicationSetting inputData, ref ResGetCustomApplicationSetting outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Same guard order as the other request methods: initialization first, then the null
            // request.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // Uses the sequence manager's overload that takes the request, so the request
                // object decides which application's settings are read.
                StatusInfo statusInfo = m_SequenceManager.GetCustomApplicationSetting(inputData, ref outputData);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // The settings response is traced only on ACK.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// 指定したアプリケーション情報固有の設定情報を取得する
        /// </summary>
        /// <param name="outputData">カスタムアプリケーション情報取得応答情報</param>
        /// <returns>処理結果情報</returns>
        public StatusInfo GetCustomApplicationSetting(ref ResGetCustomApplicationSetting outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // This overload takes no request, so only the initialization guard applies.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            try
            {
                // Forwards to the sequence manager's parameterless overload. Nothing in this
                // method identifies which application's settings are read; that choice is left to
                // m_SequenceManager.
                StatusInfo statusInfo = m_SequenceManager.GetCustomApplicationSetting(ref outputData);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // As in the other getters, outputData is traced only when TotalStatus is ACK.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// アプリケーションの状態情報と設定情報を取得する
        /// </summary>
        /// <param name="inputData">アプリケーション詳細情報取得要求情報</param>
        /// <param name="outputData">アプリケーション詳細情報取得応答情報</param>
        /// <returns>処理結果情報</returns>
        public StatusInfo GetApplicationDetails(ReqGetApplicationDetails inputData, ref ResGetApplicationDetails outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The not-initialized guard comes before the null-request guard, so an uninitialized
            // manager always reports that first, whatever inputData holds.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // Both the state information and the setting information come back through the
                // single outputData reference.
                StatusInfo statusInfo = m_SequenceManager.GetApplicationDetails(inputData, ref outputData);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // The details are serialized to the trace only on ACK. A non-ACK status is
                // returned with the response left untraced.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// 指定したアプリケーションのアプリ情報を削除する
        /// </summary>
        /// <param name="inputData">Application削除要求情報</param>
        /// <param name="outputData">Application削除応答情報</param>
        /// <returns>処理結果情報</returns>
        public StatusInfo DeleteApplication(ReqDeleteApplication inputData, ref ResDeleteApplication outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Guards run before any request tracing, so a rejected call leaves no serialized
            // request in the log.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // Deletion is delegated to m_SequenceManager. This method does not touch
                // m_Configuration, whatever the outcome.
                StatusInfo statusInfo = m_SequenceManager.DeleteApplication(inputData, ref outputData);

                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                // The deletion response is traced only on ACK. Any other status is returned for
                // the caller to handle.
                if (statusInfo.TotalStatus == StatusType.ACK)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                // Failures during deletion are converted by the same helper as in every other
                // request method, so callers see a single exception family.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
        #endregion

        #endregion
    }
}
