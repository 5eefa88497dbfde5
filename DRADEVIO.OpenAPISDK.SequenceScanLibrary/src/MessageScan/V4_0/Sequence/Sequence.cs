/*
 * Bridges the scan SDK's sequence calls to the version 4.x message layer. Each public operation
 * builds a request message and stamps it with the function version from the MainControlManager's
 * communication settings. It then sends the request through that manager and maps the result back
 * into SDK types. Every call starts with a sequence status of "1", AddErrorInfo folds the
 * message-level status and its error entries into it, and response data reaches the caller only
 * while the status is still "1". The manager given to the constructor is the only shared state,
 * and every operation dereferences it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Sequence
{
    /// <summary>
    /// Sequence class.
    /// </summary>
    class Sequence : SequenceManager
    {
        #region private class member
        /// <summary>
        /// Supplies both the function version copied into each request and the send methods that
        /// return the message-level status.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;
        #endregion

        #region public method
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">MainControlManager instance.</param>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }
        #endregion

        #region private method
        /// <summary>
        /// set sequence status information.
        /// </summary>
        /// <param name="messageStatusInfo">message status information.</param>
        /// <param name="sequenceStatusInfo">sequence status information.</param>
        private void AddErrorInfo(MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null message status leaves sequenceStatusInfo untouched, so the caller keeps its
            // default "1" and goes on to convert the response as if the call succeeded.
            if (messageStatusInfo != null)
            {
                // Errors are merged only when the device status is not "1". A status other than
                // "1" replaces the sequence status even without an ErrorInfoList or
                // StatusErrorInfo, so the caller does not see "1".
                if (messageStatusInfo.TotalStatus != "1")
                {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {
                            // The list is created only when the message carries error entries, so
                            // it stays null otherwise; an existing list is appended to rather than
                            // replaced.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                            }

                            // Each entry is copied into a new SDK StatusErrorInfo through
                            // CopyValue.AToB, and the result of Clone on it is added; entries
                            // whose copy reports failure are skipped without trace. For example,
                            // status "2" with two entries where one copy fails gives TotalStatus
                            // "2" and a one-entry list.
                            foreach (object errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                object tmp = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                                if (new MessageScan.V4_0.Convert.CopyValue().AToB(errorInfo, ref tmp))
                                {
                                    var newError = ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)tmp).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(newError);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region public method
        /// <summary>
        /// Retrieves device information.
        /// </summary>
        /// <param name="deviceInfo">Device information.</param>
        /// <returns>STATUS information.</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            var reqMessage = new MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // Only the function version is set on this request; no caller data goes into it.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Created empty and passed by ref so the manager can fill or replace it before
            // conversion.
            var resMessage = new MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            var sequenceStatus = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            // "1" is the value treated as success; AddErrorInfo replaces it only with a device
            // status other than "1".
            sequenceStatus.TotalStatus = "1";

            // The manager's returned status is used only for merging here and is not kept.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref sequenceStatus);

            // Any device-reported status other than "1" overwrites the default "1" here. In that case deviceInfo is left as the caller passed it.
            if (sequenceStatus.TotalStatus.Equals("1"))
            {
                // The caller's reference is replaced by whatever ToResSdkIF returns for
                // resMessage.
                deviceInfo = SequenceScanLibrary.MessageScan.V4_0.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
            }

            return sequenceStatus;
        }

        /// <summary>
        /// Issues a Confirm instruction.
        /// </summary>
        /// <param name="reqConfirm">Information configured for the Confirm instruction.</param>
        /// <param name="resConfirm">Information for the response to the Confirm instruction.</param>
        /// <returns>STATUS information.</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The request body comes from converting the caller's reqConfirm. The function version
            // is written after conversion, so the configured value wins over anything the
            // conversion set.
            var message = SequenceScanLibrary.MessageScan.V4_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            var resMessage = new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            var sequenceStatus = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(message, ref resMessage), ref sequenceStatus);

            // resConfirm is assigned only while the status is still "1"; after a device error it
            // keeps the value the caller passed in.
            if (sequenceStatus.TotalStatus.Equals("1"))
            {
                resConfirm = SequenceScanLibrary.MessageScan.V4_0.Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }

            return sequenceStatus;
        }

        /// <summary>
        /// Issues a ChangeScreen instruction.
        /// </summary>
        /// <param name="reqChangeScreen">Information configured for the ChangeScreen instruction.</param>
        /// <returns>STATUS information.</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // As with Confirm, the configured function version is written after conversion and
            // overrides any value the conversion set.
            var message = SequenceScanLibrary.MessageScan.V4_0.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            var resMessage = new MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            var sequenceStatus = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatus.TotalStatus = "1";

            // ChangeScreen has no output parameter, so resMessage is not converted; only the
            // merged status is returned to the caller.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(message, ref resMessage), ref sequenceStatus);

            return sequenceStatus;
        }
        #endregion
    }
}
