/*
 * Adapts SDK-level scan requests to the MessageScan4_5 message layer. Each public method converts
 * or builds a request message and stamps it with the function version from the shared main control
 * manager. It sends the message through that manager and merges the returned device status into a
 * fresh status object preset to Success. Where a response is converted back to an SDK type, that
 * happens only while the merged status is still Success, so the shared error-merging helper
 * decides whether the caller's ref parameter gets written.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Every request is sent through this manager, and its communication settings supply the
        /// FunctionVersion stamped on each request.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Error情報をAddする
        /// </summary>
        /// <param name="messageStatusInfo">Receiveから返却されたstatus情報</param>
        /// <param name="sequenceStatusInfo">返却するstatus情報</param>
        private void AddErrorInfo(MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Errors are merged only when the device reports a status other than "1"; otherwise
            // the caller's status, preset to Success, is left as it is.
            if (null != messageStatusInfo
                && messageStatusInfo.TotalStatus != "1")
            {
                // A device status other than "1" replaces the preset Success verbatim, so the
                // caller's Success check fails and its ref output is left as the caller passed it.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // A failing status without an error list still returns with the total status
                // already copied, so callers see the failure without details.
                if (null == messageStatusInfo.ErrorInfoList
                    || null == messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    return;
                }
                // The list is created only when absent, so entries already on the caller's object
                // are appended to rather than replaced.
                if (null == sequenceStatusInfo.ErrorInfoList)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (object value in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The target is typed as object because AToB takes it by ref in that form; it
                    // is cast back to the SDK type after a successful copy.
                    object statusErrorInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Entries for which AToB returns false are dropped, so the merged list can
                    // hold fewer entries than the device reported.
                    if (new CopyValue().AToB(value, ref statusErrorInfo))
                    {
                        // The clone, not the converted instance, is added to the returned list.
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo cloneErrorInfo = ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)statusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(cloneErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        ///  [AppReqExtGetDeviceInfo]
        /// </summary>

        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The request is built empty here; only the function version is set before sending.
            MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = SequenceScanLibrary.IF.Common.Const.StatusInfoConst.TotalStatus.Success;

            // The device call fills the response by ref, and its returned status goes straight
            // into the merge.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals(SequenceScanLibrary.IF.Common.Const.StatusInfoConst.TotalStatus.Success))
            {
                // On failure deviceInfo keeps whatever value the caller passed in.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        ///  [AppReqExtConfirm]
        /// </summary>

        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = SequenceScanLibrary.MessageScan.V3_1.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is set after conversion, so it overrides any value the converter put on
            // the message.
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = SequenceScanLibrary.IF.Common.Const.StatusInfoConst.TotalStatus.Success;

            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals(SequenceScanLibrary.IF.Common.Const.StatusInfoConst.TotalStatus.Success))
            {
                // The response is converted only on Success; otherwise resConfirm is not
                // reassigned.
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        ///  [AppReqExtChangeScreen]
        /// </summary>

        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = SequenceScanLibrary.MessageScan.V3_1.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = SequenceScanLibrary.IF.Common.Const.StatusInfoConst.TotalStatus.Success;

            // Only the merged status comes back from this method; nothing from the response object
            // reaches the caller.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
