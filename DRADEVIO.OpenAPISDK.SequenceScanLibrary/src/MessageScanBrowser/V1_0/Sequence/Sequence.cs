/*
 * Turns SDK sequence calls into device request messages on one shared MainControlManager and turns
 * the device's message status back into SDK status objects. Each public call builds a request
 * message (usually through a Convert.*Parameter.ToReqMessage helper), sets its FunctionVersion
 * from the manager's communication settings, sends it through the matching m_Main.AppReqExt*
 * method with a fresh response object, and then passes the returned status to AddErrorInfo. The
 * SDK status starts as "1", and only AddErrorInfo can change it. Confirm and GetDeviceInfo convert
 * the response into their ref output only while the status is still "1"; the other calls return
 * only the status.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Sequence
{
    /// <summary>
    /// Every override routes through the single m_Main given to the constructor, and each call
    /// traces its own class and method name before doing any work.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// The constructor stores this without a null check, so a null manager fails only later,
        /// when a call reads m_Main.DeviceCommunicationSetting.
        /// </summary>
        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager m_Main;

        public Sequence(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Merges a device message status into a sequence status, appending to it rather than
        /// replacing it. If messageStatusInfo is null or its TotalStatus is "1", the sequence
        /// status is left as it is. For a failing status with three error entries, the sequence
        /// TotalStatus takes the device value and up to three cloned entries are added.
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null message status counts as success here, so a call whose device method returns
            // null still reports "1".
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // TotalStatus is copied even when no error list is present, so a failing status
                // is never reported as "1" to the caller.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {

                    // The list is created only when needed, so any entries already on the status
                    // are kept and new ones follow them.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }

                    foreach (object statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // The target is typed as object because AToB takes it by ref. An entry
                        // whose copy fails (AToB returns false) is skipped without notice, so the
                        // SDK list can be shorter than the device list.
                        object statusErrorInfoTemp = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();

                        if (new Convert.CopyValue().AToB(statusErrorInfo, ref statusErrorInfoTemp))
                        {
                            // A clone is stored, so the list entry is separate from the temporary
                            // copy target.
                            sequenceStatusInfo.ErrorInfoList.Add(((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)statusErrorInfoTemp).Clone());
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sends a confirm request and, on success, replaces resConfirm with the converted device
        /// response.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm =
                SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // This assignment overwrites any version the converter set. The setting is read on
            // every call, so a changed FunctionVersion takes effect on the next request.
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // A fresh response object is passed by ref, so the manager can fill it or replace it.
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm =
                new MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            // The status starts as success ("1") and is overwritten only by AddErrorInfo, so the
            // check below sees "1" unless the device reported a failure.
            statusInfo.TotalStatus = "1";

            // The device call runs first because it is the argument to AddErrorInfo, and its
            // returned status is merged straight into statusInfo.
            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm),
                ref statusInfo);

            // On failure resConfirm is not assigned, so the caller keeps whatever value it passed
            // in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm =
                    SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }

        /// <summary>
        /// Reads device information. The request takes no SDK input, so it carries only the
        /// function version.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo =
                new MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo =
                new MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo),
                ref statusInfo);

            // As in Confirm, deviceInfo is replaced only on success and otherwise keeps the
            // caller's value.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo =
                    SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// Asks the device to change screen. The response object is filled by the manager but not
        /// read here; only the merged status reaches the caller.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen =
                SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen =
                new MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Errors from the device show up only in the returned status; nothing in this method
            // throws because of them.
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen),
                ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Asks the device to close the application. It follows the same request, version and
        /// status steps as ChangeScreen, and the response is not read.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication =
                SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            appReqExtCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication =
                new MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The returned status is the only result, so callers must check TotalStatus to learn
            // whether the close request failed.
            this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication),
                ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Sends the job receipt state to the device. The converted request gets the current
        /// function version, and only the status is returned.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState =
                SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            appReqExtSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState =
                new MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The response object is passed by ref but never read afterwards. The caller sees only
            // the merged status.
            this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState),
                ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Starts a job on the device in the same pattern as the other status-only calls: convert
        /// the request, set the version, send it, then merge the status.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob =
                SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.StartJobParameter.ToReqMessage(reqStartJob);
            appReqExtStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob =
                new MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // No job data comes back to the caller. A TotalStatus of "1" only means the device
            // returned no failing status for this request.
            this.AddErrorInfo(this.m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob),
                    ref statusInfo);

            return statusInfo;
        }
    }
}
