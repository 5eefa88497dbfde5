/*
 * Turns SDK-level requests for device information, confirmation and screen changes into
 * message-level requests, sends each through the shared main control manager and maps the answers
 * back. Each public method follows the same order: build the message request, stamp it with the
 * configured function version and start a sequence status at "1". It then passes the status
 * returned by the manager call to AddErrorInfo, and converts the message response into the
 * caller's ref parameter only if the status is still "1". ChangeScreen has no response to convert
 * and returns only the status.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert;
using SDK_IF_MSG       = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using SDK_IF_SEQ       = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using CONV_HOME        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Sequence
{
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Manager that performs the message exchanges and supplies the function version setting;
        /// every public method reads it, and in this class it is assigned only by the constructor.
        /// </summary>
        DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager m_Main = null;

        public Sequence(DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Copies a message status that is not "1" into the sequence status, with its device
        /// errors when it has an error entry list; otherwise the sequence status stays as passed in.
        /// </summary>
        private void AddErrorInfo(SDK_IF_MSG.StatusInfoNS.StatusInfo messageStatusInfo, ref SDK_IF_SEQ.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (messageStatusInfo != null)
            {
                // Messageリターン値の場合
                if (messageStatusInfo.TotalStatus != "1")
                {
                    // The message status replaces the sequence status even when there are no
                    // entries to copy, so a failing status never leaves "1" in place.
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {
                            // The list is created only when needed, so statuses without errors
                            // keep whatever list they came in with; entries are appended and never
                            // replace ones already present.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList = new SDK_IF_SEQ.StatusInfoNS.ErrorInfoList();
                            }

                            // Each message-level entry is copied by CopyValue.AToB into a fresh
                            // sequence-level entry; an entry whose copy fails is skipped and the
                            // loop goes on with the next one.
                            foreach (object wk_ErrorInfo1 in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                object wk_ErrorInfo2 = new SDK_IF_SEQ.StatusInfoNS.StatusErrorInfo();

                                if (new CONV_HOME.CopyValue().AToB(wk_ErrorInfo1, ref wk_ErrorInfo2))
                                {
                                    SDK_IF_SEQ.StatusInfoNS.StatusErrorInfo wk_Info = ((SDK_IF_SEQ.StatusInfoNS.StatusErrorInfo)wk_ErrorInfo2).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(wk_Info);
                                }
                            }
                        }
                    }
                }
            }
        }

        public override SDK_IF_SEQ.StatusInfoNS.StatusInfo GetDeviceInfo(ref SDK_IF_SEQ.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDK_IF_MSG.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo messageReq = new SDK_IF_MSG.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The version is read from the manager's communication settings on every call, so a
            // change to that setting applies to the next request.
            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            SDK_IF_MSG.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo messageRes = new SDK_IF_MSG.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            SDK_IF_SEQ.StatusInfoNS.StatusInfo sequenceStatusInfo = new SDK_IF_SEQ.StatusInfoNS.StatusInfo();
            // Because the status starts at "1", a null status from the manager leaves it
            // unchanged, and the response is then still converted below.
            sequenceStatusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(messageReq, ref messageRes), ref sequenceStatusInfo);

            // Only an unchanged "1" lets the response be converted; on any other status deviceInfo
            // keeps the value the caller passed in.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(messageRes);
            }

            return sequenceStatusInfo;
        }

        public override SDK_IF_SEQ.StatusInfoNS.StatusInfo Confirm(SDK_IF_SEQ.ReqConfirmNS.ReqConfirm reqConfirm, ref SDK_IF_SEQ.ResConfirmNS.ResConfirm resConfirm)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Unlike GetDeviceInfo, this request carries caller data converted from reqConfirm.
            // The version is set after the conversion, so it overrides any value the conversion
            // put there.
            SDK_IF_MSG.AppReqExtConfirmNS.AppReqExtConfirm messageReq = ConfirmParameter.ToReqMessage(reqConfirm);
            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            SDK_IF_MSG.AppResExtConfirmNS.AppResExtConfirm messageRes = new SDK_IF_MSG.AppResExtConfirmNS.AppResExtConfirm();

            SDK_IF_SEQ.StatusInfoNS.StatusInfo sequenceStatusInfo = new SDK_IF_SEQ.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(messageReq, ref messageRes), ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only here; with a status other than "1" the caller's
                // object is left as passed in.
                resConfirm = ConfirmParameter.ToResSdkIF(messageRes);
            }

            return sequenceStatusInfo;
        }

        public override SDK_IF_SEQ.StatusInfoNS.StatusInfo ChangeScreen(SDK_IF_SEQ.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDK_IF_MSG.AppReqExtChangeScreenNS.AppReqExtChangeScreen messageReq = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            SDK_IF_MSG.AppResExtChangeScreenNS.AppResExtChangeScreen messageRes = new SDK_IF_MSG.AppResExtChangeScreenNS.AppResExtChangeScreen();

            SDK_IF_SEQ.StatusInfoNS.StatusInfo sequenceStatusInfo = new SDK_IF_SEQ.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtChangeScreen(messageReq, ref messageRes), ref sequenceStatusInfo);

            // No response conversion happens here: messageRes is not read after the call, so the
            // returned status is the only result.
            return sequenceStatusInfo;
        }
    }
}
