/*
 * Adapts SDK-level scan requests to the version 4.5 message layer. Each public operation builds a
 * message request, either converted from the SDK request or created empty, and stamps it with the
 * function version from the main control manager's communication settings. It then sends the
 * request through that manager and merges the returned message status into a fresh sequence status
 * that starts as "1". The message response is converted back into the caller's ref result only
 * while that status stays "1", and ChangeScreen returns the status alone. AddErrorInfo is the
 * shared merge step.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor and used by every operation, both to read the function
        /// version and to perform the message call.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Copies the status only when the message status is present and is not "1", and its
        /// errors when it carries an error list; otherwise sequenceStatusInfo keeps the
        /// TotalStatus the caller set.
        /// </summary>
        private void AddErrorInfo(
            MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
			// GetType().Name gives the runtime type's name, so a derived class would appear under
			// its own name in the trace.
			CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1")
            {
                // The status is taken before the error list is checked, so a failing status with
                // no error entries still marks the sequence as failed when the method returns
                // early below.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null ||
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when there is at least a non-null error collection
                    // to copy, so a successful call leaves ErrorInfoList as the caller built it.
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (object messageStatusErrorInfo in 
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sequenceStatusErrorInfo = 
                        new IF.StatusInfoNS.StatusErrorInfo();
                    // Each entry is value-copied into a new sequence-side object; entries for
                    // which AToB returns false are skipped without any status change.
                    if (new Convert.CopyValue().AToB(messageStatusErrorInfo, ref sequenceStatusErrorInfo))
                    {
                        // The clone of the copied object, not the copy itself, is what goes into
                        // the list.
                        IF.StatusInfoNS.StatusErrorInfo cloneSequenceStatusErrorInfo =
                            ((IF.StatusInfoNS.StatusErrorInfo)sequenceStatusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(cloneSequenceStatusErrorInfo);
                    }
                }
            }
        }

        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqGetDeviceInfo = 
                new MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqGetDeviceInfo.FunctionVersion =
                m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resGetDeviceInfo =
                new MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // A null message status leaves TotalStatus at "1", so that case counts as success and
            // the response is converted.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqGetDeviceInfo, ref resGetDeviceInfo), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // On any other status the caller's deviceInfo is left untouched, so callers must
                // check the returned status before using it.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(resGetDeviceInfo);
            }
            return sequenceStatusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo Confirm(
            IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqConfirmMessage =
                Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is applied after conversion, so it overrides whatever ToReqMessage set
            // on the request.
            reqConfirmMessage.FunctionVersion =
                m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm resConfirmMessage =
                new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqConfirmMessage, ref resConfirmMessage), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // As in GetDeviceInfo, resConfirm is only replaced when the merged status is still
                // "1".
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resConfirmMessage);
            }
            return sequenceStatusInfo;
        }

		/// <summary>
		/// Analysis of the SDK_IF.ChangeScreenParameter
		/// Execution of MessageAPI
		/// </summary>
		public override IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
		{
			CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqChangeScreenMessage = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
			reqChangeScreenMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resChangeScreenMessage = new MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
			IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
			sequenceStatusInfo.TotalStatus = "1";
			// The response object is filled by the manager but never read here; only the merged
			// status reaches the caller.
			AddErrorInfo(m_Main.AppReqExtChangeScreen(reqChangeScreenMessage, ref resChangeScreenMessage), ref sequenceStatusInfo);
			return sequenceStatusInfo;
		}

	}
}
