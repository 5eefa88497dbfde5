/*
 * Starts and stops event reception from the device, checks whether a function version is
 * supported, and sends single-device requests (device info, confirm, screen change, polling) for
 * MainControlManager. Event reception goes through m_DevReqManagerCollection, and the requests go
 * through m_SequenceManager. The methods share one pattern: write an entry trace through SDKTrace
 * with m_MFPLogInfo, check state and arguments, and throw an SDK library exception that is logged
 * at Fatal first. Each method wraps its real work in a try block whose catch converts any
 * exception with SDKLibraryExceptionHelper. StartReceiveEventControl sets
 * m_IsStartingReceiveEvent, and StopReceiveEventControl only acts while that flag is set. A
 * StatusInfo whose TotalStatus is "1" controls whether outputs are logged and whether device
 * information is cached.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// 複合機とペアリングして操作するクラスです。
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// イベント受信を開始します。
        /// </summary>
        /// <param name="isCreateCache">FunctionInfo/Keysのキャッシュを作成するかどうか</param>
        public void StartReceiveEventControl(Boolean isCreateCache)
        {
            // The guards below run in a fixed order, and the first one that fails decides the
            // exception: already started, no device managers, no communication setting, no receive
            // setting, port out of range, SSL certificate problems, then a missing MAC address
            // under proxy.
            SDKTrace.Trace("Call StartReceiveEventControl Method", m_MFPLogInfo);

            // 多重呼び出しはエラー
            if (m_IsStartingReceiveEvent)
            {
                // The flag is set only at the end of a successful start. A start that threw
                // earlier leaves it false, so the caller can try again. A start that succeeded
                // makes every later call fail here until StopReceiveEventControl clears the flag.
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(ALREADY_LISTENING_START);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // InitDeviceCommunicationSetting呼出前ではエラー
            if (0 == m_DevReqManagerCollection.Count)
            {
                // An empty collection and a null DeviceCommunicationSetting in the next check both
                // report the same INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL message, so the
                // caller cannot tell them apart from the message alone.
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // InitDeviceCommunicationSetting呼出前ではエラー
            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // DeviceCommunicationSetting.ReceiveSetting 未設定はエラー
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                // ReceiveSetting is dereferenced by every later check, so it must be rejected as
                // null before the port and SSL checks read it.
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(RECEIVE_SETTING_IS_NOT_SET);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // DeviceCommunicationSetting.ReceiveSetting.Port 不正はエラー（0～65535の範囲外）
            if ((m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0) ||
                (65535 < m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port))
            {
                // The range is inclusive: a port of 0 or 65535 passes, while -1 or 65536 throws.
                // The exception names the property path as its parameter, with
                // SET_RECEIVE_SETTING_PORT as the message.
                SDKLibraryArgumentOutOfRangeException exception = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", SET_RECEIVE_SETTING_PORT);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // DeviceCommunicationSetting.ReceiveSetting.Ssl=trueで、CertificateFilePathパラメータNULL/不正はエラー（対象ファイルが存在しない）
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                // Certificate checks apply only when Ssl is true. A null path gives an
                // argument-null exception, and a path that exists but names no file gives a
                // file-not-found exception carrying the path.
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH);
                    SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                    throw exception;
                }

                // File.Exists also returns false for a directory or for a path the process cannot
                // read, so those cases throw here as well.
                if (false == File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
                {
                    SDKLibraryFileNotFoundException exception = new SDKLibraryFileNotFoundException(
                                                                       CERTIFICATE_FILE_PATH_NOT_FIND,
                                                                       m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                    throw exception;
                }
            }

            // MACアドレス未設定はエラー
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.UseProxy
                && string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
            {
                // The MAC address is required only when UseProxy is true. An empty string is
                // rejected the same way as null, and the message includes the configured IP
                // address to identify the device.
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("MAC Address is not set for the IP :" + m_Configuration.AddressInfo.IPAddress);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // Cache creation, the start call and the event subscriptions all sit inside this try,
            // so a failure in any of them reaches the conversion in the catch.
            try
            {
                // SDKフレームワークのキャッシュを作成
                if (isCreateCache)
                {
                    // The cache is built before reception starts. The same isCreateCache value is
                    // also passed to the collection on the next call.
                    DevReqManager.CreateCache();
                }

                // MFPからのイベント受信を開始
                // IPアドレス、通信パス等はInitDeviceCommunicationSettingメソッドでのコンフィグ
                // ファイルデータとパラメータ(m_DevReqManager.InitConfiguration)から受け取ります
                m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);

                // イベント受信準備
                m_DevReqManagerCollection.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
                // With the subscription on the line above, thirteen handlers are attached after
                // reception has started. Each handler added here has a matching removal in
                // StopReceiveEventControl, and a new event needs both lines.
                m_DevReqManagerCollection.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManagerCollection.EventGetData += new GetDataEventHandler(OnEventGetData);
                m_DevReqManagerCollection.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManagerCollection.EventConnect += new ConnectEventHandler(OnEventConnect);
                m_DevReqManagerCollection.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManagerCollection.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManagerCollection.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManagerCollection.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
                m_DevReqManagerCollection.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManagerCollection.EventCloseScreen += new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManagerCollection.EventConfirmStartJob += new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManagerCollection.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);

                // The flag is set last, only after the start call and every subscription succeed.
                // That is what lets StopReceiveEventControl act on this instance.
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、SDKLibraryExceptionに変換
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // The caller receives the converted SDKLibraryException, not the exception
                // originally thrown.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
        /// <summary>
        /// イベント受信を開始します。
        /// </summary>
        public void StartReceiveEventControl()
        {
            // Convenience overload that starts reception without creating the cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信を停止します。
        /// </summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call StopReceiveEventControl Method", m_MFPLogInfo);

            // Stop does nothing when reception was never started or was already stopped, so
            // calling it repeatedly does not throw.
            if (m_IsStartingReceiveEvent == false) return;

            // It also returns without action when no device managers are registered.
            if (0 == m_DevReqManagerCollection.Count) return;

            try
            {
                // Reception is stopped before the handlers are removed.
                m_DevReqManagerCollection.StopReceiveEventControl();

                // MFPからのイベント受信を停止
                // IPアドレス、通信パス等はInitDeviceCommunicationSettingメソッドでのコンフィグファイルデータとパラメータから受け取ります
                m_DevReqManagerCollection.StopReceiveEventControl();

                // イベント受信解除
                m_DevReqManagerCollection.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
                // Removal works because C# compares delegates by target and method, so the new
                // delegate instances here remove the ones created at start.
                m_DevReqManagerCollection.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManagerCollection.EventGetData -= new GetDataEventHandler(OnEventGetData);
                m_DevReqManagerCollection.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManagerCollection.EventConnect -= new ConnectEventHandler(OnEventConnect);
                m_DevReqManagerCollection.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManagerCollection.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManagerCollection.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManagerCollection.EventConfirmSetting -= new ConfirmSettingEventHandler(OnEventConfirmSetting);
                m_DevReqManagerCollection.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManagerCollection.EventCloseScreen -= new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManagerCollection.EventConfirmStartJob -= new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManagerCollection.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);

                // The flag is cleared only after stopping and removing all handlers. If an
                // exception is thrown before this line, the flag stays true.
                m_IsStartingReceiveEvent = false;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、SDKLibraryExceptionに変換
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // This is the same conversion as in start: the converted exception is logged at
                // Fatal and then thrown.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// 指定した機能バージョンがサポートされているか確認します。
        /// </summary>
        /// <param name="version">function version and application type</param>
        /// <returns>The check result.</returns>
        public Boolean IsSupportedFunctionVersion(FunctionVersion version)
        {
            // 入口のログ出力
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Componentの共通引数チェック
            if (version == null)
            {
                // The checks run in order: version, ApplicationType, Major, Minor, Special. The
                // first null found is reported by its path. For example, a version whose Minor is
                // null throws with "version.Minor" even if Special is also null.
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (version.ApplicationType == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.ApplicationType");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (version.Major == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.Major");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (version.Minor == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.Minor");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (version.Special == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.Special");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            // MFPログ出力
            SDKTrace.Trace("The Specified Function Version is " + version.ApplicationType + "-" + version.Major + "." + version.Minor + ".", m_MFPLogInfo);
            // The trace above writes ApplicationType, Major and Minor as "Type-Major.Minor.", so a
            // version with Major 1 and Minor 2 appears as "...-1.2." and Special is not shown.
            try
            {
                // FunctionVersionManager makes the actual decision. This wrapper adds only logging
                // and exception conversion.
                Boolean isSupported = FunctionVersionManager.IsSupportedFunctionVersion(version);

                // MFPログ出力
                // 出口のログ出力
                if (isSupported)
                {
                    // The result is logged as one of two fixed messages before it is returned.
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
                }
                else
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
                }

                return isSupported;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、SDKLibraryExceptionに変換
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // Exceptions from the version check are converted in the same way as in the other
                // public methods.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// 指定した機能バージョンがサポートされているか確認します。
        /// </summary>
        /// <param name="info">Function version and Application Type.</param>
        /// <returns>The check result.</returns>
        public Boolean IsSupportedFunctionVersion(FunctionInfo info)
        {
            // 入口のログ出力
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Componentの共通引数チェック
            if (info == null)
            {
                // This overload checks only info and info.FunctionVersion. Type, Major and Minor
                // are used in the trace and passed on without their own null checks.
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("info");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (info.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("info.FunctionVersion");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // MFPログ出力
            SDKTrace.Trace("The Specified Function Version is " + info.Type + "-" + info.FunctionVersion.Major + "." + info.FunctionVersion.Minor + ".", m_MFPLogInfo);
                        
            try
            {
                // Same flow as the FunctionVersion overload: the decision comes from
                // FunctionVersionManager, and its result is logged and returned unchanged.
                Boolean isSupported = FunctionVersionManager.IsSupportedFunctionVersion(info);

                // 出口のログ出力
                if (isSupported)
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
                }
                else
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
                }

                return isSupported;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、SDKLibraryExceptionに変換
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // Any failure in the check is converted to SDKLibraryException before it reaches
                // the caller.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
        /// <summary>
        /// デバイス情報取得要求です。
        /// </summary>
        /// <returns>ステータス情報</returns>
        public StatusInfo GetDeviceInfo()
        {
            // The guards run in order: first reject the wildcard ANY_DEVICE address, because this
            // request targets one specific device, then require m_SequenceManager, which is set up
            // by the device communication initialisation.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // _@_ANY_DEVICE_@_を指定した場合以外の複合機のIPアドレスを取ること
            if (AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE))
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            try
            {
                // A fresh DeviceInfo is passed by ref, and whatever m_SequenceManager leaves in
                // the variable is what gets logged and cached below.
                DeviceInfo deviceInfo = new DeviceInfo();
                StatusInfo resultInfo = m_SequenceManager.GetDeviceInfo(ref deviceInfo);

                SDKTrace.Trace(resultInfo.XmlSerialize(), m_MFPLogInfo);
                // TotalStatus is compared as the string "1". Any other value, including null,
                // skips logging and leaves m_Configuration.DeviceInfo as it was.
                if (resultInfo.TotalStatus == "1")
                {
                    // 取得したDeviceInfoをログに書込み、保持する
                    SDKTrace.Trace(deviceInfo.XmlSerialize(), m_MFPLogInfo);
                    // The configuration keeps the object returned by Clone, not the local
                    // deviceInfo instance.
                    m_Configuration.DeviceInfo = deviceInfo.Clone();
                }

                // The status is returned whatever its value, so callers must check TotalStatus
                // themselves to know whether the request succeeded.
                return resultInfo;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、SDKLibraryExceptionに変換
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }


        #region IMFP検索NSシナリオ

        /// <summary>
        /// 確認画面遷移リクエストを実行します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="outputData"></param>
        /// <returns>ステータス情報</returns>
        public StatusInfo Confirm(ReqConfirm inputData, ref ResConfirm outputData)
        {
            // The guards match GetDeviceInfo, with one addition: inputData must not be null. The
            // input is serialised to the trace before the request is sent.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // _@_ANY_DEVICE_@_を指定した場合以外の複合機のIPアドレスを取ること
            if (AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE))
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // Componentの共通引数チェック
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // MFPログ出力
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // outputData is passed through by ref, so the caller's variable receives whatever
                // m_SequenceManager assigns, even when the status is not "1".
                StatusInfo resultInfo = m_SequenceManager.Confirm(inputData, ref outputData);
                SDKTrace.Trace(resultInfo.XmlSerialize(), m_MFPLogInfo);
                // The response is logged only when TotalStatus is "1". On other statuses
                // outputData may not have been filled, so it is not serialised.
                if (resultInfo.TotalStatus == "1")
                {
                    // 取得したResConfirmをログに書込む
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // As in GetDeviceInfo, the status is handed back whatever its value, and the
                // caller decides how to treat non-"1" results.
                return resultInfo;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、SDKLibraryExceptionに変換
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
        #endregion


        #region MFP検索操作シナリオ

        /// <summary>
        /// 画面変更を実行します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>ステータス情報</returns>
        public StatusInfo ChangeScreen(ReqChangeScreen inputData)
        {
            // The same three guards as Confirm apply: no wildcard address, m_SequenceManager
            // present, and inputData not null.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // _@_ANY_DEVICE_@_を指定した場合以外の複合機のIPアドレスを取ること
            if (AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE))
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // Componentの共通引数チェック
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // MFPログ出力
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // This request has no output object. The returned StatusInfo is the only result,
                // and it is logged before return.
                StatusInfo resultInfo = m_SequenceManager.ChangeScreen(inputData);
                SDKTrace.Trace(resultInfo.XmlSerialize(), m_MFPLogInfo);
                // Whatever status the device reports is returned unchanged, and no value of
                // TotalStatus throws here.
                return resultInfo;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、変換。
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // Exceptions from the request are converted to SDKLibraryException, logged at
                // Fatal and thrown.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
        #endregion

        #region MFP状態確認シナリオ

        /// <summary>
        /// ポーリング開始・停止を指示します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>ステータス情報</returns>
        public StatusInfo StartStopPolling(ReqStartStopPolling inputData)
        {
            // Guards are the same as ChangeScreen. Whether polling starts or stops is decided by
            // the contents of inputData, which this method passes on unchanged.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // _@_ANY_DEVICE_@_を指定した場合以外の複合機のIPアドレスを取ること
            if (AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE))
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // Componentの共通引数チェック
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // MFPログ出力
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // The single call to m_SequenceManager does all the work, and its StatusInfo is
                // serialised to the trace.
                StatusInfo resultInfo = m_SequenceManager.StartStopPolling(inputData);
                SDKTrace.Trace(resultInfo.XmlSerialize(), m_MFPLogInfo);
                // The status is returned without inspection, so the caller must check TotalStatus
                // to know whether the polling change took effect.
                return resultInfo;
            }
            catch (Exception e)
            {
                // FrameworkExceptionは、変換。
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // Failures reach the caller only as SDKLibraryException, after a Fatal log entry.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
        #endregion

    }
}
