/*
 * Each public operation forwards one SDK request to the device message layer and reports the
 * outcome as an SDK status. The operation converts its SDK request into a message request through
 * a Convert helper and stamps it with the function version from the shared manager's communication
 * settings. It then sends the request through that manager and folds the returned message status
 * into a new StatusInfo seeded with "1". AddErrorInfo is where message status and error entries
 * cross over. Only Confirm and GetDeviceInfo map a response payload back, and only while the
 * status is still "1".
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Sequence
{
    /// <summary>
    /// Overrides the SequenceManager operations by delegating each one to a single message call on
    /// m_Main.
    /// </summary>
    class Sequence : SequenceManager
    {
        #region Member
        /// <summary>
        /// Every request in this class is sent through this manager, and its
        /// DeviceCommunicationSetting supplies the FunctionVersion stamped on each request; it is
        /// assigned only in the constructor.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
        {            
            // No null check is made, so a null manager surfaces as a NullReferenceException on the
            // first operation that reads its settings.
            m_Main = main;
        }

        #region general method
        /// <summary>
        /// Merges a message-layer status into the SDK status the caller is building. A null message
        /// status changes nothing, so the caller's seeded "1" survives.
        /// </summary>
        private void AddErrorInfo(MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The status is copied whenever the device reports a value other than "1"; errors are
            // merged only when it also supplies an error list.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The status has already been copied, so a device status of "2" with no error list
                // still yields "2" for the caller, only without error entries.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created lazily and entries are appended, so errors already present
                // in the SDK status are kept rather than replaced.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }
                foreach (object messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB fills this fresh instance through an object reference. An entry whose
                    // copy returns false is skipped without any error being raised.
                    object sequenceErrorInfo = new StatusErrorInfo();
                    if (new Convert.CopyValue().AToB(messageErrorInfo, ref sequenceErrorInfo))
                    {
                        // A clone of the copied entry is what gets stored in the list.
                        sequenceStatusInfo.ErrorInfoList.Add(((StatusErrorInfo)sequenceErrorInfo).Clone());
                    }
                }
            }
        }
        #endregion

        #region 処理
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The version is assigned after conversion, so the configured value is what gets sent,
            // whatever the converter set.
            AppReqExtConfirm reqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resExtConfirm = new AppResExtConfirm();
            StatusInfo sequenceStatus = new StatusInfo();
            // Seeding "1" makes success the default; only a device status other than "1" replaces
            // it in AddErrorInfo.
            sequenceStatus.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resExtConfirm), ref sequenceStatus);

            // On failure resConfirm is left as the caller passed it, so callers must check the
            // returned status before reading it.
            if (sequenceStatus.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resExtConfirm);
            }
            return sequenceStatus;
        }

        /// <summary>
        /// This operation takes no SDK request, so an empty message request is built and only its
        /// FunctionVersion is set.
        /// </summary>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resExtGetDeviceInfo = new AppResExtGetDeviceInfo();
            StatusInfo sequenceStatus = new StatusInfo();
            sequenceStatus.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resExtGetDeviceInfo), ref sequenceStatus);

            // The same success gate as Confirm applies: deviceInfo is overwritten only when the
            // merged status is still "1".
            if (sequenceStatus.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(resExtGetDeviceInfo);
            }
            return sequenceStatus;
        }

        /// <summary>
        /// The response object is filled by the manager call but never read; only the merged status
        /// reaches the caller.
        /// </summary>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtChangeScreen reqMessage = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen resExtChangeScreen = new AppResExtChangeScreen();
            StatusInfo sequenceStatus = new StatusInfo();
            sequenceStatus.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resExtChangeScreen), ref sequenceStatus);
            return sequenceStatus;
        }

        /// <summary>
        /// Follows the same convert, stamp, send and merge steps as ChangeScreen and returns status
        /// only.
        /// </summary>
        public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtCloseApplication reqMessage = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtCloseApplication resExtCloseApplication = new AppResExtCloseApplication();
            StatusInfo sequenceStatus = new StatusInfo();
            sequenceStatus.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resExtCloseApplication), ref sequenceStatus);
            return sequenceStatus;
        }

        /// <summary>
        /// Returns only the merged status. Whatever the manager writes into the response message is
        /// discarded.
        /// </summary>
        public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtSetJobReceiptState reqMessage = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtSetJobReceiptState resExtSetJobReceiptState = new AppResExtSetJobReceiptState();
            StatusInfo sequenceStatus = new StatusInfo();
            sequenceStatus.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resExtSetJobReceiptState), ref sequenceStatus);
            return sequenceStatus;
        }

        /// <summary>
        /// Follows the same sequence as the other status-only operations. The job result is
        /// conveyed solely through TotalStatus and any copied error entries.
        /// </summary>
        public override StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtStartJob reqMessage = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtStartJob resExtStartJob = new AppResExtStartJob();
            StatusInfo sequenceStatus = new StatusInfo();
            sequenceStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resExtStartJob), ref sequenceStatus);
            return sequenceStatus;
        }

        /// <summary>
        /// Returns only the merged status after converting the SDK request and stamping the
        /// configured function version.
        /// </summary>
        public override StatusInfo StartStopPolling(ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtStartStopPolling reqMessage = Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtStartStopPolling resExtStartStopPolling = new AppResExtStartStopPolling();
            StatusInfo sequenceStatus = new StatusInfo();
            sequenceStatus.TotalStatus = "1";

            // As in every operation here, the message status returned by the manager is merged
            // immediately, and no exception handling wraps the call.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(reqMessage, ref resExtStartStopPolling), ref sequenceStatus);
            return sequenceStatus;
        }
        #endregion
    }
}
