/*
 * Forwards scan-sequence operations from the SequenceScanLibrary interface to a
 * MessageScanBrowser3_6Library MainControlManager. Each public override converts the SDK request
 * into a message request and stamps it with the function version from the manager's communication
 * settings. It then calls the matching AppReqExt method and folds the returned message status into
 * a new sequence StatusInfo through AddErrorInfo. That result starts as "1"; Confirm and
 * GetDeviceInfo fill their ref output only when it is still "1" afterwards, and the other methods
 * return the status alone. Every call goes through the single manager stored by the constructor,
 * and tracing uses m_MFPLogInfo from the base class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Sequence
{
    /// <summary>
    /// This is base class in scan library.
    /// This class is called from a front class only. This class calls the classes, each of which is micro class.
    /// This class inherits class sequenceManager and override methods.
    /// </summary>
    class Sequence : DRADEVIO.OpenAPISDK.SequenceScanLibrary.SequenceManager
    {
        /// <summary>
        /// Manager that every public method reads the function version from and sends its request
        /// through, so it has to be set by the constructor before any of them is called.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main = null;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="main"></param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager main)
            : base()
        {
            // The base constructor runs first, and then the manager is kept for the object's
            // lifetime.
            m_Main = main;
        }

        /// <summary>
        /// Convert MessageStatus to SequenceStatus
        /// Add Error message to List
        /// </summary>
        /// <param name="messageStatusInfo">MessageStatus</param>
        /// <param name="sequenceStatusInfo">SequenceStatusInfo</param>
        private void AddErrorInfo(MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The logged name comes from reflection on the running type and method, so it reads
            // "Call Sequence.AddErrorInfo Method" here.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null status or a TotalStatus of "1" is taken as success and leaves the result
            // untouched. Any other value is copied over, even when no error list is present.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The status code is copied before the error list is looked at, so a failing
                // status with no error entries still reaches the caller as a failure.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // The list is created only when it is missing, so entries already in the
                    // result are kept and new ones are appended after them.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }

                    // Entries are read as plain objects and copied field by field into a fresh
                    // sequence-side StatusErrorInfo. Any entry for which AToB returns false is
                    // skipped without a trace, so the result can hold fewer errors than the
                    // message status did.
                    foreach (object messageInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        object iStatusErrorInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        if (new Convert.CopyValue().AToB(messageInfo, ref iStatusErrorInfo))
                        {
                            // The list receives a Clone of the converted entry rather than the
                            // converted object itself.
                            SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo clone = ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)iStatusErrorInfo).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(clone);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method confirms the connection with the device.
        /// </summary>
        /// <param name="reqConfirm">confirm request</param>
        /// <param name="resConfirm">confirm response</param>
        /// <returns>Result of processing is returned</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK confirm request is mapped to the message-library request type before it is
            // sent.
            MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm messageReqApp = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersion is assigned after conversion, so any value set by ToReqMessage is
            // replaced by the device communication setting.
            messageReqApp.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // An empty response is passed by ref so the manager can fill it or replace it.
            MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm messageResApp = new MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means a null or "1" message status leaves the result reporting
            // success, because AddErrorInfo changes it only for other values.
            sequenceStatusInfo.TotalStatus = "1";
            // The manager call must finish before AddErrorInfo runs, since its returned status is
            // what gets folded into the result.
            AddErrorInfo(m_Main.AppReqExtConfirm(messageReqApp, ref messageResApp), ref sequenceStatusInfo);
            // For example, if the manager returns TotalStatus "2", the result becomes "2", this
            // branch is skipped, and resConfirm keeps whatever the caller passed in.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(messageResApp);
            }
            // The caller gets the sequence-side status even on success, with ErrorInfoList left as
            // the StatusInfo constructor set it.
            return sequenceStatusInfo;
        }

        /// <summary>
        /// This method is called when you want to get deviceInfo from MFP after confirm.
        /// </summary>
        /// <param name="deviceInfo">deviceInfo</param>        
        /// <returns>Result of processing is returned</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Unlike the other methods, no SDK request is converted here; the message request is
            // built empty and only its function version is set.
            MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo messageReqApp = new MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            messageReqApp.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo messageResApp = new MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // The device info arrives in messageResApp, and the returned status decides whether it
            // is used.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(messageReqApp, ref messageResApp), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only on success; on any other status the caller's object
                // is left as it was.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(messageResApp);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Call this function to change screens.
        /// </summary>
        /// <param name="reqChangeScreen">change screen request</param>
        /// <returns>Result of processing is returned</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The screen-change request is converted the same way as the confirm request.
            MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen messageReqApp = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            messageReqApp.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen messageResApp = new MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // Whatever the manager writes into messageResApp is not converted back, so the caller
            // sees only the folded status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(messageReqApp, ref messageResApp), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Call this function to close the application.
        /// </summary>
        /// <param name="reqCloseApplication">close application request</param>
        /// <returns>Result of processing is returned</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The close request is converted, and its FunctionVersion is then overwritten with the
            // device setting on the next line.
            MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication messageReqApp = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            messageReqApp.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication messageResApp = new MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // Only the status from the close call is kept, and the response object is dropped when
            // the method returns.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(messageReqApp, ref messageResApp), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// This method is used to set receiption conditions.
        /// </summary>
        /// <param name="reqSetJobReceiptState">Receive Conditions</param>  
        /// <returns>Result of processing is returned</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The reception conditions are mapped to the message request, and the device function
            // version replaces whatever ToReqMessage set.
            MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState messageReqApp = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            messageReqApp.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState messageResApp = new MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // A status other than "1" from the manager is copied into the result together with any
            // error entries that convert.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(messageReqApp, ref messageResApp), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// This method is used to start the job.
        /// </summary>
        /// <param name="reqStartJob">start job request</param>  
        /// <returns>Result of processing is returned</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartJob(IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The start-job request goes through the same conversion and version stamping as the
            // other operations.
            MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob messageReqApp = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            messageReqApp.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob messageResApp = new MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // As with the other status-only methods, success is reported as "1", and any other
            // code returned by the manager is passed through unchanged.
            AddErrorInfo(m_Main.AppReqExtStartJob(messageReqApp, ref messageResApp), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
