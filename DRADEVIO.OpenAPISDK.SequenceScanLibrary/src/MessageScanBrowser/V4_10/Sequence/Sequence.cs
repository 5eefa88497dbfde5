/*
 * Adapts SDK-level scan sequence calls to message-scan-browser device messages, sending them
 * through the MainControlManager given at construction. Each public operation converts its SDK
 * request with a matching Parameter helper and stamps the function version from the manager's
 * communication settings. It then sends the message and folds the returned message status into a
 * fresh sequence status seeded with "1". AddErrorInfo is the shared merge step, copying each
 * message error entry into the sequence error type through CopyValue. Only Confirm and
 * GetDeviceInfo read a response back, and they write their ref output only while the merged status
 * is still "1".
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Sequence
{
    /// <summary>
    /// メッセージスキャンブラウザシーケンスクラスです。
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Manager used by every operation, both to send device requests and to read the configured
        /// function version; it is assigned once and never replaced.
        /// </summary>
        MessageScanBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public Sequence(MessageScanBrowser3_6Library.MainControlManager main) : base()
        {
            // Stored without a check, yet every operation dereferences it, so a non-null manager
            // is a precondition for any call.
            m_Main = main;
        }

        #region Private Methods
        /// <summary>
        /// エラー情報加算処理 
        /// </summary>
        private void AddErrorInfo(MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Merges one message-level status into the caller's sequence status; the trace text
            // uses the runtime type name, so a subclass would log under its own name.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Only a message result whose TotalStatus is not "1" is merged; "1" counts as success
            // here, so a successful result leaves the sequence status untouched, and a failing
            // one with no error list passes on only its TotalStatus.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            // Error entries are appended only when a failing result carries a non-null
            // StatusErrorInfo collection, and they accumulate onto any list already present rather
            // than replacing it.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The list is created lazily, so a sequence status that never meets a failing
                // result keeps a null ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // Entries are handled as object because CopyValue.AToB takes object parameters; an
                // entry whose copy returns false is skipped without any record.
                foreach (object statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The target is pre-created as the sequence StatusErrorInfo type so AToB has
                    // an instance of that type to fill, and it is passed by ref so AToB may
                    // replace it.
                    object convertStatusErrorInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    if (new SequenceScanLibrary.MessageScanBrowser.V4_10.Convert.CopyValue().AToB(statusErrorInfo, ref convertStatusErrorInfo))
                    {
                        // The converted entry is cast back to StatusErrorInfo and a clone of it,
                        // not the converted object itself, is stored in the list.
                        var cloneStatusErrorInfo = ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)convertStatusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(cloneStatusErrorInfo);
                    }
                }
            }

        }
        #endregion

        #region JobControl
        /// <summary>
        /// Confirm 
        /// </summary>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The converter builds the device message, then FunctionVersion is overwritten from
            // the manager's settings so the value sent always follows the configured setting.
            var reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The response object is created up front and passed by ref, so the manager fills it
            // while returning only the status.
            var resMessage = new MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            var statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            // Seeding "1" makes success the default: AddErrorInfo changes TotalStatus only for a
            // non-null message status other than "1", so a null message status leaves the call
            // reported as successful.
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);

            // On any failure status resConfirm is left as the caller passed it, so callers must
            // check the returned status before using it.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// GetDeviceInfo 
        /// </summary>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // No SDK input exists for this call, so the request message is created directly and
            // only its function version is set.
            var reqMessage = new MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            var resMessage = new MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            var statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
            
            // For example, a device status of "2" replaces the seeded "1", this test fails and
            // deviceInfo keeps the caller's value.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// ChangeScreen 
        /// </summary>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ChangeScreen reports only a status; the response object is filled by the manager but
            // never read or returned.
            var reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var resMessage = new MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            var statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);
           
            return statusInfo;
        }

        /// <summary>
        /// CloseApplication 
        /// </summary>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same request-and-merge pattern as ChangeScreen; whatever the close response carries
            // is dropped and only the merged status reaches the caller.
            var reqMessage = CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var resMessage = new MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            var statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref statusInfo);
            
            return statusInfo;
        }
        #endregion

        #region StartStopPolling
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Converts the SDK receipt-state request and sends it with the configured function
            // version; the response is discarded after the call.
            var reqMessage = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var resMessage = new MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            var statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The start request follows the same path, so a caller learns the outcome only from
            // TotalStatus and any copied error entries.
            var reqMessage = StartJobParameter.ToReqMessage(reqStartJob);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var resMessage = new MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            var statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref statusInfo);
            
            return statusInfo;
        }

        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartStopPolling(SequenceScanLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Start and stop both go through this single message, and like the other status-only
            // calls its response object is created only to satisfy the manager's ref parameter.
            var reqMessage = StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var resMessage = new MessageScanBrowser3_6Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling();
            var statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // A failing result with no error list still yields its own TotalStatus here, with
            // ErrorInfoList left null.
            AddErrorInfo(this.m_Main.AppReqExtStartStopPolling(reqMessage, ref resMessage), ref statusInfo);
            
            return statusInfo;
        }
        #endregion

    }
}
