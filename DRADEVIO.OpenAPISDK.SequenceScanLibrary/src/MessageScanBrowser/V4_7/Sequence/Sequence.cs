/*
 * Forwards SDK-level screen, confirm, device-info, application and job calls to the extension
 * requests of the 3.6 message library through a MainControlManager. Each public method converts
 * the SDK request with a Convert.*Parameter helper and stamps it with the configured
 * FunctionVersion. It then sends the request through m_Main and merges the returned status into a
 * fresh StatusInfo through AddErrorInfo. Confirm and GetDeviceInfo also convert the reply back
 * into an SDK object, but only while the status is still "1". The other methods return the status
 * alone. Every method writes a trace line on entry.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Sequence
{
    using ReqChangeScreen = IF.ReqChangeScreenNS.ReqChangeScreen;
    using ResChangeScreen = IF.ResChangeScreenNS.ResChangeScreen;
    using ReqCloseApplication = IF.ReqCloseApplicationNS.ReqCloseApplication;
    using ResCloseApplication = IF.ResCloseApplicationNS.ResCloseApplication;
    using ReqConfirm = IF.ReqConfirmNS.ReqConfirm;
    using ResConfirm = IF.ResConfirmNS.ResConfirm;
    using ReqSetJobReceiptState = IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState;
    using ResSetJobReceiptState = IF.ResSetJobReceiptStateNS.ResSetJobReceiptState;
    using ReqStartJob = IF.ReqStartJobNS.ReqStartJob;
    using ResStartJob = IF.ResStartJobNS.ResStartJob;

    using AppReqExtConfirm = MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
    using AppResExtConfirm = MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm;
    using AppReqExtGetDeviceInfo = MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;
    using AppResExtGetDeviceInfo = MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
    using AppReqExtChangeScreen = MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
    using AppResExtChangeScreen = MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen;
    using AppReqExtCloseApplication = MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication;
    using AppResExtCloseApplication = MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication;
    using AppReqExtSetJobReceiptState = MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState;
    using AppResExtSetJobReceiptState = MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState;
    using AppReqExtStartJob = MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob;
    using AppResExtStartJob = MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob;

    using StatusErrorInfo = IF.StatusInfoNS.StatusErrorInfo;
    using StatusInfo = IF.StatusInfoNS.StatusInfo;
    using ErrorInfoList = IF.StatusInfoNS.ErrorInfoList;
    using MessageStatusInfo = MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo;

    using DeviceInfo = IF.DeviceInfoNS.DeviceInfo;
        
    using CopyValue = MessageScanBrowser.V4_7.Convert.CopyValue;

    using MainControlManager = MessageScanBrowser3_6Library.MainControlManager;
    
    using SDKTrace = CommonLibrary.Logging.SDKTrace;
    using System.Reflection;

    /// <summary>
    /// Sequence
    /// </summary>
    class Sequence : SequenceManager
    {
        #region field
        /// <summary>
        /// Manager that every public method sends its request through and reads FunctionVersion
        /// from. It is set once in the constructor and never checked for null.
        /// </summary>
        private MainControlManager m_Main;
        #endregion

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="main">マルチコントローラ管理部オブジェクト</param>
        public Sequence(MainControlManager main)
        {
            m_Main = main;
        }
        #endregion

        /// <summary>
        /// Merges the status returned by a message-library call into the SDK status. Errors are
        /// copied one by one with CopyValue.AToB, and an entry whose copy fails is skipped without
        /// notice, so the SDK list can hold fewer entries than the reply.
        /// </summary>
        private void AddErrorInfo(MessageStatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // A null reply or a reply whose TotalStatus is "1" leaves sequenceStatusInfo
            // untouched. A non-"1" status with no error list still sets the status, with no
            // entries added.
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1")
            {
                // This overwrites the previous TotalStatus. Each public method calls this once on
                // a StatusInfo that starts at "1", so the result is simply the reply's status. For
                // example, a reply of "2" yields a returned status of "2".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The list is created here so it exists whenever TotalStatus is not "1", even when
                // the reply carried no error entries.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                if (messageStatusInfo.ErrorInfoList != null &&
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach (object messageErr in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The target is typed as object because AToB takes a ref object and fills this
                    // fresh StatusErrorInfo instance.
                    object sequenceErr = new StatusErrorInfo();
                    if (new CopyValue().AToB(messageErr, ref sequenceErr))
                    {
                        // The list receives the result of Clone rather than the instance that AToB
                        // filled.
                        StatusErrorInfo workSequenceErr = ((StatusErrorInfo)sequenceErr).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(workSequenceErr);
                    }
                }
            }
        }

        #region public method

        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm">Confirm</param>
        /// <param name="resConfirm">Confirm</param>
        /// <returns>Method execution result</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // The conversion runs first and FunctionVersion is set afterwards. Any value that
            // ToReqMessage put there is replaced by the configured setting.
            AppReqExtConfirm convReqConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            convReqConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // This starts as an empty reply object passed by ref, so m_Main can fill or replace it
            // before it is converted below.
            AppResExtConfirm convResConfirm = new AppResExtConfirm();

            StatusInfo statusInfo = new StatusInfo();
            // The status starts at "1", and AddErrorInfo changes it only when the call returns a
            // non-null status other than "1".
            statusInfo.TotalStatus = "1";

            // If the call returns a null status, statusInfo stays "1" and the reply is still
            // converted below.
            AddErrorInfo(m_Main.AppReqExtConfirm(convReqConfirm, ref convResConfirm), ref statusInfo);

            // For any status other than "1", resConfirm keeps whatever value the caller passed in.
            if(statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(convResConfirm);
            }

            return statusInfo;
        }

        /// <summary>
        /// GetDeviceInfo
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>Method execution result</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // No SDK request exists to convert here, so a new message is built and only its
            // FunctionVersion is set.
            AppReqExtGetDeviceInfo convReqGetDeviceInfo = new AppReqExtGetDeviceInfo();
            convReqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo convResGetDeviceInfo = new AppResExtGetDeviceInfo();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(convReqGetDeviceInfo, ref convResGetDeviceInfo), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is assigned only when the status stays "1". Otherwise the caller's
                // object is left unchanged.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(convResGetDeviceInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// ChangeScreen
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreen</param>
        /// <returns>Method execution result</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // This follows the same order as Confirm: convert the request, then overwrite
            // FunctionVersion with the configured value.
            AppReqExtChangeScreen convReqChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            convReqChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen convResChangeScreen = new AppResExtChangeScreen();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // The reply object is passed to m_Main but never converted or returned, so only the
            // status reaches the caller.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(convReqChangeScreen, ref convResChangeScreen), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// CloseApplication
        /// </summary>
        /// <param name="reqCloseApplication">CloseApplication</param>
        /// <returns>Method execution result</returns>
        public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // The request is converted and then its FunctionVersion is replaced by the configured
            // value, the same as in the other request-carrying methods.
            AppReqExtCloseApplication convReqCloseApplication = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            convReqCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtCloseApplication convResCloseApplication = new AppResExtCloseApplication();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // Only the merged status is returned. Any content in convResCloseApplication is
            // discarded.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(convReqCloseApplication, ref convResCloseApplication), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// SetJobReceiptState
        /// </summary>
        /// <param name="reqSetJobReceiptState">SetJobReceiptState</param>
        /// <returns>Method execution result</returns>
        public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK request is converted first, so FunctionVersion must be set after this call
            // for the configured value to take effect.
            AppReqExtSetJobReceiptState convReqSetJobReceiptState = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            convReqSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtSetJobReceiptState convResSetJobReceiptState = new AppResExtSetJobReceiptState();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // A status other than "1" comes back with the copied error entries. Otherwise the
            // result is the initial "1".
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(convReqSetJobReceiptState, ref convResSetJobReceiptState), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// StartJob
        /// </summary>
        /// <param name="reqStartJob">StartJob</param>
        /// <returns>Method execution result</returns>
        public override StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // The request conversion and FunctionVersion stamping happen in the same order as in
            // the other request-carrying methods.
            AppReqExtStartJob convReqStartJob = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            convReqStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtStartJob convResStartJob = new AppResExtStartJob();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // As in ChangeScreen, the StartJob reply is filled but never read, and the caller sees
            // only the merged status.
            AddErrorInfo(m_Main.AppReqExtStartJob(convReqStartJob, ref convResStartJob), ref statusInfo);

            return statusInfo;
        }
        #endregion
    }
}
