/*
 * Bridges SDK-level requests to message-layer exchanges run by a shared MainControlManager, and
 * folds each exchange's status into an SDK StatusInfo. Each public operation builds a
 * message-layer request, either from its SDK argument through a Parameter converter or, for
 * GetDeviceInfo, as a new empty object. It then stamps the request with the function version from
 * m_Main's communication settings and sends it through the matching m_Main.AppReqExt* call with a
 * new response object. The returned status goes to AddErrorInfo, which copies a non-success result
 * into a StatusInfo preset to "1". Confirm and GetDeviceInfo convert the response into their ref
 * output only while that status is still "1"; the other operations return only the status.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Sequence
{
    /// <summary>
    /// Sequenceクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// MainControlManager
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
        {
            // This one manager serves every operation here, both for the function version and for
            // each exchange. Nothing is checked at construction, and each operation reads m_Main
            // directly.
            m_Main = main;
        }

        /// <summary>
        /// AddErrorInfo
        /// </summary>
        /// <param name="messageStatusInfo">StatusInfo</param>
        /// <param name="sequenceStatusInfo">StatusInfo</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Only a non-success result changes the sequence status; its errors are added when it
            // carries an error list. A null result or a TotalStatus of "1" leaves the caller's
            // preset "1" and its existing errors untouched.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The target list is created only when the source has error entries, and an
                // existing list is appended to rather than replaced. So a failing status that
                // carries no errors leaves sequenceStatusInfo.ErrorInfoList as it was, possibly
                // null.
                if (sequenceStatusInfo.ErrorInfoList == null && messageStatusInfo.ErrorInfoList != null
                    && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                // This if has no braces, so it guards only the foreach below. Its condition
                // matches the one above, which means the target list exists before Add is reached.
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach (object statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Each message-layer entry is copied into a new sequence-layer StatusErrorInfo
                    // by CopyValue.AToB, which takes the target by ref as object. Entries for
                    // which AToB returns false are skipped without notice, so the sequence list
                    // can end up shorter than the source list.
                    object seqStatusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();

                    if (new CopyValue().AToB(statusErrorInfo, ref seqStatusErrorInfo))
                    {
                        IF.StatusInfoNS.StatusErrorInfo seqStatusErrorInfoClone = ((IF.StatusInfoNS.StatusErrorInfo)seqStatusErrorInfo).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(seqStatusErrorInfoClone);
                    }
                }
            }
        }

        /// <summary>
        /// 設定情報確認
        /// </summary>
        /// <param name="reqConfirm">請求電文</param>
        /// <param name="resConfirm">応答電文</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The converter maps the SDK request to the message-layer form. FunctionVersion is
            // assigned afterwards, so the device communication setting always decides the version
            // that is sent.
            AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The response starts empty and is passed by ref, so m_Main can fill it or replace it
            // during the exchange.
            AppResExtConfirm resMessage = new AppResExtConfirm();

            // The status starts as "1". AddErrorInfo changes it only when m_Main returns a
            // non-null status whose TotalStatus differs from "1", so a null status from m_Main
            // counts as "1" here.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);

            // For example, if m_Main returns TotalStatus "2" with two error entries, statusInfo
            // becomes "2" with those two entries, and resConfirm keeps whatever the caller passed
            // in. Only on "1" is it overwritten with the converted response.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }

            return statusInfo;
        }

        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Device info takes no SDK input, so the request is constructed directly instead of
            // through a converter, and FunctionVersion is the only field set here.
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);

            // This is the same gate as in Confirm: deviceInfo is replaced only on "1", and on any
            // other status the caller's object is left unchanged.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }

            return statusInfo;
        }

        /// <summary>
        /// 画面遷移
        /// </summary>
        /// <param name="reqChangeScreen">請求電文</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // ChangeScreen takes an SDK request but reports back only the status.
            AppReqExtChangeScreen reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            AppResExtChangeScreen resMessage = new AppResExtChangeScreen();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // resMessage is not read after this call, so nothing from the response reaches the
            // caller apart from the status merged by AddErrorInfo.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// クライアントアプリ終了
        /// </summary>
        /// <param name="reqCloseApplication">請求電文</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // CloseApplication has the same shape as ChangeScreen: the request is converted,
            // versioned and sent, and only the status comes back.
            AppReqExtCloseApplication reqMessage = CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            AppResExtCloseApplication resMessage = new AppResExtCloseApplication();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // If m_Main reports something other than "1", the caller sees that TotalStatus
            // together with any copied error entries; otherwise the result is "1" with no error
            // list.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// ジョブ受付状態設定
        /// </summary>
        /// <param name="reqSetJobReceiptState">請求電文</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The job receipt state request follows the same convert, version, send and merge
            // order as the other status-only operations.
            AppReqExtSetJobReceiptState reqMessage = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            AppResExtSetJobReceiptState resMessage = new AppResExtSetJobReceiptState();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // The filled response is not used after this call, so success is judged only from the
            // merged StatusInfo.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// ジョブ開始
        /// </summary>
        /// <param name="reqStartJob">請求電文</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The start-job request is converted from the SDK form, then given the configured
            // function version before it is sent.
            AppReqExtStartJob reqMessage = StartJobParameter.ToReqMessage(reqStartJob);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            AppResExtStartJob resMessage = new AppResExtStartJob();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // As with the other status-only operations, the response object is discarded, and the
            // returned StatusInfo is "1" unless m_Main reported otherwise.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }
    }
}
