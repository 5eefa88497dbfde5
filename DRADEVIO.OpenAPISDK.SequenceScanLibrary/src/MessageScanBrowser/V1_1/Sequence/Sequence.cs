/*
 * Sends SDK scan-sequence calls through the 3.6 message library and turns the device's status back
 * into an SDK status. Each public method builds a device request message (converted from the SDK
 * request, or empty for GetDeviceInfo), stamps it with the function version from the shared
 * MainControlManager, and sends it through that manager. AddErrorInfo folds the returned device
 * status into a fresh SDK status that starts at "1". Only Confirm and GetDeviceInfo also convert
 * the device response into an SDK object, and only while that status is still "1".
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Sequence
{
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert;
    using System;

    class Sequence : SequenceManager
    {
        /// <summary>
        /// The one channel for every call here: it supplies the function version stamped on each
        /// request and performs the device exchange itself. It is set once in the constructor and
        /// never replaced in this class.
        /// </summary>
        MessageScanBrowser3_6Library.MainControlManager m_Main;

        public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
        {
            // The argument is stored without a null check, so a null manager is first noticed when
            // a sequence method reads its communication settings.
            this.m_Main = main;
        }

        /// <summary>
        /// Merges a device status into the SDK status. For example, if the device returns
        /// TotalStatus "2" with two error entries and only one of them converts, the result carries
        /// "2" and one entry.
        /// </summary>
        private void AddErrorInfo(StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // A null device status leaves the result unchanged, so a caller that started at "1"
            // still reports success.
            if (null != messageStatusInfo)
            {
                // A total status of "1" is treated as success: nothing is copied then, so the
                // caller keeps the "1" it started with. Any other status overwrites the result,
                // even when the device sent no error entries.
                if ("1" != messageStatusInfo.TotalStatus)
                {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                }
                // If the status is not "1" but the device's ErrorInfoList is null, the result
                // keeps its failing TotalStatus and its own ErrorInfoList stays as it was, which
                // is null for every caller in this class.
                if ("1" != messageStatusInfo.TotalStatus && null != messageStatusInfo.ErrorInfoList)
                {
                    if (null != messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // The list is created only when the device actually supplied entries.
                        // Entries are appended, so any already on the result are kept ahead of the
                        // new ones.
                        if (null == sequenceStatusInfo.ErrorInfoList)
                        {
                            sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                        }
                        foreach (var item in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            object errorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                            // AToB reports whether the device entry could be copied into the SDK
                            // type. When it returns false, that entry is dropped without any
                            // trace, so the result can hold fewer errors than the device sent.
                            if (true == new CopyValue().AToB(item, ref errorInfo))
                            {
                                //値コピー
                                IF.StatusInfoNS.StatusErrorInfo cloneErrorInfo = ((IF.StatusInfoNS.StatusErrorInfo)errorInfo).Clone();
                                sequenceStatusInfo.ErrorInfoList.Add(cloneErrorInfo);
                            }
                        }
                    }
                }
            }
        }

        public override IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // The function version is assigned after conversion, so it replaces any value the
            // converter may have set. Every request therefore carries the version configured on
            // the manager's communication settings.
            AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resMessage = new AppResExtConfirm();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status must start at "1" because AddErrorInfo only writes TotalStatus when the
            // device reports something else. Leaving it unset would make the Equals check below
            // fail on a null.
            sequenceStatusInfo.TotalStatus = "1";

            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref sequenceStatusInfo);

            // The ref output is assigned only on success. On any other status the caller's
            // resConfirm is left exactly as it was passed in, so callers should check the returned
            // status before reading it.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // No SDK request is converted here; an empty message carries only the function
            // version.
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // As with Confirm, deviceInfo is replaced only when the status stays "1",
                // otherwise the caller's object is untouched.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            AppReqExtChangeScreen reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen resMessage = new AppResExtChangeScreen();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // Only the status is reported. The response message filled by the manager is not
            // converted or returned, so ChangeScreen callers learn success or failure and nothing
            // else.
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo CloseApplication(IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            AppReqExtCloseApplication reqMessage = CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtCloseApplication resMessage = new AppResExtCloseApplication();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // Like ChangeScreen, the outcome is the merged status alone, and the response message
            // is discarded after the exchange.
            this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo SetJobReceiptState(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            AppReqExtSetJobReceiptState reqMessage = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtSetJobReceiptState resMessage = new AppResExtSetJobReceiptState();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // The returned status carries any device error entries that converted, so callers read
            // failure details from it rather than from a response object.
            this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo StartJob(IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            AppReqExtStartJob reqMessage = StartJobParameter.ToReqMessage(reqStartJob);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtStartJob resMessage = new AppResExtStartJob();
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // StartJob follows the same status-only pattern. A "1" here means the device accepted
            // the request; the response message itself is not passed back.
            this.AddErrorInfo(this.m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
