/*
 * Forwards SDK-level sequence requests to a shared main control manager as version 4.12 message
 * requests, and turns each message status into an SDK status object. Most operations convert their
 * request with a parameter converter. GetDeviceInfo instead builds an empty request. Every
 * operation then stamps the function version from the manager's communication settings, sends the
 * request through the matching AppReqExt call and hands the returned status to AddErrorInfo.
 * Confirm and GetDeviceInfo also convert the response into their ref output. They do so only while
 * the status is still "1".
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using MSCBIf = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;
using IFCfm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using VerChg = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert;
using MSCBLibrary = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Sequence
{
    /// <summary>
    /// The Sequence class.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        // --- member variables ---
        private MSCBLibrary.MainControlManager m_Main;

        // --- constructor ---
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">The MainControl class Instance</param>
        public Sequence(MSCBLibrary.MainControlManager main)
        {
            // The manager is kept for the life of the instance. Every operation reads its function
            // version setting and sends its request through it.
            m_Main = main;
        }

        /// <summary>
        /// Add error information.
        /// </summary>
        /// <param name="messageStatusInfo">Status information</param>
        /// <param name="sequenceStatusInfo">Status information</param>
        private void AddErrorInfo(MSCBIf.StatusInfoNS.StatusInfo messageStatusInfo, ref IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Writes a trace entry naming the runtime class and this method, using the inherited
            // log settings.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null message status, or one whose TotalStatus is "1", leaves sequenceStatusInfo
            // untouched, so the caller's preset "1" stands. For example, a device status of "2"
            // with no error list sets TotalStatus to "2" and adds no entries.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // 総合結果コード設定 (also for a non-"1" status with no error list)
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {

                    // The list is created only when absent, so converted entries are appended to
                    // any existing list rather than replacing it.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new IFCfm.StatusInfoNS.ErrorInfoList();
                    }
                    // エラー情報をAddError
                    foreach (object messageStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // The target is typed as object because AToB takes it by ref as object and
                        // may fill it in place.
                        object sequenceStatusErrorInfo = new IFCfm.StatusInfoNS.StatusErrorInfo();
                        VerChg.CopyValue copyValue = new VerChg.CopyValue();
                        // When AToB returns false, that entry is skipped without notice.
                        // TotalStatus has already taken the failing value, so the result still
                        // reports the failure.
                        bool result = copyValue.AToB(messageStatusErrorInfo, ref sequenceStatusErrorInfo);
                        if (result)
                        {
                            // A clone of the converted entry is added, not the instance that AToB
                            // filled.
                            IFCfm.StatusInfoNS.StatusErrorInfo work = ((IFCfm.StatusInfoNS.StatusErrorInfo)sequenceStatusErrorInfo).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(work);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Confirms application execution status.
        /// </summary>
        /// <param name="reqConfirm">reqConfirm parameter</param>
        /// <param name="resConfirm">resConfirm parameter</param>
        /// <returns>Status information</returns>
        public override IFCfm.StatusInfoNS.StatusInfo Confirm(IFCfm.ReqConfirmNS.ReqConfirm reqConfirm, ref IFCfm.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The converter builds the message request from the SDK request. The function version
            // is assigned afterwards, so it overrides anything the converter set.
            MSCBIf.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = VerChg.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // An empty response object is passed by ref so the manager call can fill or replace it
            // with the device reply.
            MSCBIf.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MSCBIf.AppResExtConfirmNS.AppResExtConfirm();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();

            // The result starts as "1" and only AddErrorInfo can change it, so it stays "1" unless
            // the device returned a non-"1" status.
            sequenceStatusInfo.TotalStatus = "1";
            // The manager call runs first as the argument, and its returned status is merged. The
            // caller's TotalStatus changes only if the device status is non-null and not "1".
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);
            // On a non-"1" status, resConfirm keeps whatever the caller passed in. Only a "1"
            // status replaces it with the converted reply.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = VerChg.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Gets device information.
        /// </summary>
        /// <param name="deviceInfo">Device infomation</param>
        /// <returns>Status information</returns>
        public override IFCfm.StatusInfoNS.StatusInfo GetDeviceInfo(ref IFCfm.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // No caller data goes into this request. The function version on the next line is its
            // only set field.
            MSCBIf.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MSCBIf.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MSCBIf.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MSCBIf.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // Same merge as in Confirm. A device status of "3" here leaves deviceInfo unchanged
            // and returns "3" with any converted error entries.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Runs only on success, so a failed call never overwrites the caller's deviceInfo
                // with a partly filled reply.
                deviceInfo = VerChg.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Screen switching is demanded.
        /// </summary>
        /// <param name="reqChangeScreen">Reqchange screen information</param>
        /// <returns>Status information</returns>
        public override IFCfm.StatusInfoNS.StatusInfo ChangeScreen(IFCfm.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Converts the screen request, then stamps the function version over the converter's
            // result.
            MSCBIf.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = VerChg.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MSCBIf.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MSCBIf.AppResExtChangeScreenNS.AppResExtChangeScreen();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // The reply is received into appResExtChangeScreen but never read. Only the merged
            // status reaches the caller.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Ends this application instruction.
        /// </summary>
        /// <param name="reqCloseApplication">Req close application information</param>
        /// <returns>Status information</returns>
        public override IFCfm.StatusInfoNS.StatusInfo CloseApplication(IFCfm.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Converts the close request, then stamps the function version.
            MSCBIf.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication = VerChg.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MSCBIf.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication = new MSCBIf.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // No response data is returned for closing. The caller sees only TotalStatus and any
            // copied error entries.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sets job receipt state.
        /// </summary>
        /// <param name="reqSetJobReceiptState">ReqSetJobReceiptState information</param>
        /// <returns>Status information</returns>
        public override IFCfm.StatusInfoNS.StatusInfo SetJobReceiptState(IFCfm.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Converts the job receipt state request, then sets the function version from the
            // shared settings.
            MSCBIf.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = VerChg.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MSCBIf.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState = new MSCBIf.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // The device reply object is discarded. Success is judged by the caller from the
            // returned TotalStatus alone.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Starts job processing.
        /// </summary>
        /// <param name="reqStartJob">Start job information</param>
        /// <returns>Status information</returns>
        public override IFCfm.StatusInfoNS.StatusInfo StartJob(IFCfm.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Converts the start job request and then stamps the function version.
            MSCBIf.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob = VerChg.StartJobParameter.ToReqMessage(reqStartJob);
            appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MSCBIf.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob = new MSCBIf.AppResExtStartJobNS.AppResExtStartJob();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // Only the merged status is returned. The filled appResExtStartJob goes out of scope
            // unused.
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Starts or stops polling.
        /// </summary>
        /// <param name="reqStartStopPolling">Start stop polling information</param>
        /// <returns>Status information</returns>
        public override IFCfm.StatusInfoNS.StatusInfo StartStopPolling(IFCfm.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Starting and stopping go through one request type. This method stamps the version
            // and sends it in either case.
            MSCBIf.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling appReqExtStartStopPolling = VerChg.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            appReqExtStartStopPolling.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MSCBIf.AppResExtStartStopPollingNS.AppResExtStartStopPolling appResExtStartStopPolling = new MSCBIf.AppResExtStartStopPollingNS.AppResExtStartStopPolling();
            IFCfm.StatusInfoNS.StatusInfo sequenceStatusInfo = new IFCfm.StatusInfoNS.StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // As with the other status-only operations, the reply is dropped and the returned
            // object carries the overall result.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(appReqExtStartStopPolling, ref appResExtStartStopPolling), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }
    }
}
