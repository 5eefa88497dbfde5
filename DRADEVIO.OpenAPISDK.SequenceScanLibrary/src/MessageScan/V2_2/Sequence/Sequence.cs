/*
 * Runs the GetDeviceInfo and Confirm sequences through the MessageScan4_5Library manager passed to
 * the constructor. Each sequence follows the same steps. It builds the application request, stamps
 * it with the FunctionVersion from the manager's communication settings, and sends it through the
 * manager. The returned status is then folded into a fresh SDK StatusInfo that starts as "1".
 * AddErrorInfo is the shared folding step. The response is converted into the caller's ref
 * argument only while that status is still "1".
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using StatusInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Sequence
{
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Used by both sequences to send messages and to read DeviceCommunicationSetting. It is
        /// not checked here, so a null manager throws on the first sequence call.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Copies a failing TotalStatus (not "1") into statusInfo and merges device errors
        /// from the StatusErrorInfo list when that list is present.
        /// </summary>
        private void AddErrorInfo(MessageScan4_5Library.IF.StatusInfoNS.StatusInfo errorInfo, ref StatusInfo statusInfo)
        {
            //Errorの場合
            if ((null != errorInfo) && errorInfo.TotalStatus != "1")
            {
                // A failing status replaces the "1" that the callers preset, so their success
                // check right after this call sees the failure.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // This if guards the foreach below. A failure with no StatusErrorInfo entries
                // still changes TotalStatus, but adds nothing to the list.
                if (null != errorInfo.ErrorInfoList && null != errorInfo.ErrorInfoList.StatusErrorInfo)
                foreach (var statusErrorInfo in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object tmp = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // AToB fills tmp and returns whether it succeeded. An entry it cannot copy is
                    // skipped, and merging goes on with the rest.
                    if (new Convert.CopyValue().AToB(statusErrorInfo, ref tmp))
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo error = ((DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)tmp).Clone();
                        statusInfo.ErrorInfoList.Add(error);
                    }
                }
            }
        }

        /// <summary>
        /// GetDeviceInfoシーケンス実行
        /// </summary>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            StatusInfo errorInfo = new StatusInfo();
            errorInfo.TotalStatus = "1";

            MessageScan4_5Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            AppReqExtGetDeviceInfo appReq = new AppReqExtGetDeviceInfo();
            AppResExtGetDeviceInfo appRes = new AppResExtGetDeviceInfo();

            appReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The call fills appRes through ref. The returned status, not appRes, decides whether
            // the response is used.
            statusInfo = m_Main.AppReqExtGetDeviceInfo(appReq, ref appRes);
            // If the manager returns null or a status of "1", errorInfo stays at "1" and the next
            // check treats the call as a success.
            AddErrorInfo(statusInfo, ref errorInfo);
            if (errorInfo.TotalStatus == "1")
            {
                // deviceInfo is replaced only on success. On failure the caller's object is left
                // as it was passed in.
                deviceInfo = new Convert.DeviceInfoParameter().ToResSdkIF(appRes);
            }

            return errorInfo;
        }

        /// <summary>
        /// Confirmシーケンス実行
        /// </summary>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            StatusInfo errorInfo = new StatusInfo();
            errorInfo.TotalStatus = "1";

            MessageScan4_5Library.IF.StatusInfoNS.StatusInfo statusInfo = null;


            Convert.ConfirmParameter app = new Convert.ConfirmParameter();
            // The same ConfirmParameter instance converts the request here and the response below.
            AppReqExtConfirm appReq = app.ToReqMessage(reqConfirm);
            AppResExtConfirm appRes = new AppResExtConfirm();

            appReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtConfirm(appReq, ref appRes);
            AddErrorInfo(statusInfo, ref errorInfo);
            if (errorInfo.TotalStatus == "1")
            {
                // As in GetDeviceInfo, resConfirm is assigned only when no failing status was
                // merged.
                resConfirm = app.ToResSdkIF(appRes);
            }

            return errorInfo;
        }
    }
}
