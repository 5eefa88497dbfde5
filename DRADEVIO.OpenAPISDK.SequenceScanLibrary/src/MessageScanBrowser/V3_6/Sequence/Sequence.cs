/*
 * Adapts SDK-level scan sequence calls to the request and response messages of a version 3.6
 * message library, sending each one through the main control manager supplied at construction.
 * Each public method traces the call, builds a request message from its SDK parameter (or builds
 * an empty one), stamps it with the function version from the manager's communication setting,
 * sends it with a fresh response object, and folds the returned status into a new StatusInfo
 * preset to "1". Only Confirm and GetDeviceInfo convert the response back into their ref output,
 * and only while that status is still "1". All six calls share the private merge helper for status
 * and error entries.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Sequence
{
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor and used by every call both to send messages and to read the
        /// function version, with no null check here, so a null manager fails at the first call
        /// rather than at construction.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;
        public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Add error information JBA and SDKI/F
        /// </summary>
        private void AddErrorInfo(MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Traces the method name with the shared log info before any merging happens, so the
            // trace is written even when the status passed in is null.
            CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);
            // Any device status other than "1" is carried over; device errors are merged only when
            // an error list is also supplied. A null result or a "1" status leaves the caller's
            // status untouched, so it stays "1" as preset by each caller.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1"
                   && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when missing, so entries already on the caller's status
                // are kept and the device errors are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (var item in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The target is typed as object because AToB fills it through a ref object
                    // argument; when AToB returns false the entry is skipped, so the merged list
                    // can be shorter than the device's list. Example: status "2" with three
                    // errors, one of which fails to copy, gives TotalStatus "2" and two added
                    // entries.
                    object statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                    if (new Convert.CopyValue().AToB(item, ref statusErrorInfo))
                    {
                        // The entry added to the list is the result of Clone on the filled target,
                        // not the target object itself.
                        IF.StatusInfoNS.StatusErrorInfo newStatusErrorInfo = ((IF.StatusInfoNS.StatusErrorInfo)statusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(newStatusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Call Confirm
        /// </summary>
        /// <param name="reqConfirm">SDK parameter of Confirm method</param>
        /// <param name="resConfirm">SDK parameter of return result of Confirm method</param>
        public override StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);
            // The SDK request is converted first, and the function version is assigned afterwards,
            // so the value from the communication setting is the one that gets sent.
            MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // An empty response is created for the manager to fill through its ref parameter; it
            // is read only if the status stays "1".
            MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            StatusInfo statusInfo = new StatusInfo();
            // Preset to "1" because the merge helper changes TotalStatus only for a non-"1" device
            // status; the check below relies on this.
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);
            // On any other status resConfirm is left as the caller passed it, so the caller must
            // check the returned status before reading it. Example: device status "2" returns "2"
            // with resConfirm untouched.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return statusInfo;
        }
        /// <summary>
        /// Takes no SDK request, so the request message carries only the function version;
        /// deviceInfo is replaced only when the merged status is still "1".
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);
            MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // Reached only when neither a non-"1" status nor a null device result has changed
                // the preset, so the conversion reads a response the manager has filled.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }
        /// <summary>
        /// Call ChangeScreen
        /// </summary>
        /// <param name="reqChangeScreen">SDK parameter of ChangeScreen method</param>
        public override StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Created only because the manager's send takes the response by ref; its contents are
            // never read, so callers get only the merged status.
            MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen AppResToResConfirm = new MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref AppResToResConfirm), ref statusInfo);
            // A null device result also returns "1" here, since the helper leaves the preset
            // untouched in that case.
            return statusInfo;
        }

        /// <summary>
        /// Call CloseApplication
        /// </summary>
        /// <param name="reqCloseApplication">SDK parameter of CloseApplication method</param>
        public override StatusInfo CloseApplication(IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Passed by ref to satisfy the send signature; nothing from it reaches the caller,
            // only the status.
            MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessageScanBrowser = new MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // The device status and any error entries are merged into the preset "1" status; the
            // response message itself is dropped.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessageScanBrowser), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// Call SetJobReceiptState
        /// </summary>
        /// <param name="reqSetJobReceiptState">SDK parameter of SetJobReceiptState method</param>
        public override StatusInfo SetJobReceiptState(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Discarded after the send, as in CloseApplication; the caller learns the outcome only
            // from TotalStatus and the merged error list.
            MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessageScanBrowser = new MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Uses the same merge rules as the other calls, so a non-"1" device status is returned
            // even when the device gives no error list.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessageScanBrowser), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// Call StartJob
        /// </summary>
        /// <param name="reqStartJob">SDK parameter of StartJob method</param>
        public override StatusInfo StartJob(IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob reqMessage = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The response is filled by the manager but not converted back, so StartJob reports
            // success or failure only through the returned status.
            MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob resMessageScanBrowser = new MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // A result of "1" means either the device reported "1" or the manager returned null;
            // the returned status does not tell these apart.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessageScanBrowser), ref statusInfo);
            return statusInfo;
        }
    }
}
