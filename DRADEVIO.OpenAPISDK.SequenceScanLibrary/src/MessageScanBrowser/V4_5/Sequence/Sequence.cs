/*
 * Forwards scan-application requests from the SDK to the device message layer held in m_Main and
 * returns an SDK status for each one. Each public operation follows the same steps: it converts
 * the SDK request into a device message request, stamps the FunctionVersion from m_Main's
 * communication settings, and sends it with an empty response object passed by ref. It then merges
 * the returned device status into an SDK status that starts at "1" (success) through AddErrorInfo.
 * Confirm and GetDeviceInfo also convert the filled response back into SDK form, but only when the
 * merged status is still "1". m_Main is the only state the class adds, and every operation reads
 * it, so it must be supplied non-null at construction.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Sequence
{
    /// <summary>
    /// Sequence部クラス
    /// </summary>
    class Sequence : SequenceManager
    {

        /// <summary>
        /// The device message manager that all operations send through and whose settings supply
        /// the FunctionVersion. It is assigned only in the constructor, so a null passed there
        /// surfaces as a NullReferenceException at the first operation call.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManagerクラス</param>
        public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
            : base()
        {
            // The base constructor runs first, and this reference is then kept for the object's
            // lifetime.
            this.m_Main = main;
        }

        /// <summary>
        /// ステータス情報をDeviceControlからSequenceにコピーします。
        /// </summary>
        /// <param name="messageStatusInfo">DeviceControlのステータス情報</param>
        /// <param name="sequenceStatusInfo">Sequenceのステータス情報</param>
        private void AddErrorInfo(MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Writes a trace entry naming the runtime class and this method through m_MFPLogInfo;
            // every method in this class opens with the same trace call.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // A non-success status ("1" means success) is always copied; error details are copied
            // only when the device also sent an error list. A null status leaves the caller's
            // result untouched, so it stays at "1".
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1") &&
                (messageStatusInfo.ErrorInfoList != null) && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The list is created only when it is absent, so any entries already on the SDK
                // status are kept and the device errors are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // Each device error entry is copied field by field into a fresh SDK error object.
                // An entry for which AToB returns false is skipped without notice, so the SDK list
                // can end up shorter than the device list.
                foreach (object buffMessage in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object o = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    if (new SequenceScanLibrary.MessageScanBrowser.V4_5.Convert.CopyValue().AToB(buffMessage, ref o))
                    {
                        // A clone is stored rather than o itself, so the list entry is a separate
                        // object from the conversion target.
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo buff = ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)o).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(buff);
                    }
                }
            }
        }

        #region " Confirm "

        /// <summary>
        /// Confirm開始指示を行います。
        /// </summary>
        /// <param name="reqConfirm">Confirm開始要求パラメータ情報</param>
        /// <param name="resConfirm">Confirm開始応答パラメータ情報</param>
        /// <returns>ステータス結果（1:Success、2以上:Fail）</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // The SDK confirm request is mapped into the device message form before any device
            // call is made.
            MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm messageReq =
                MessageScanBrowser.V4_5.Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            // FunctionVersion is read from the current communication settings on each call, so a
            // change to that setting applies from the next request onward.
            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // An empty response object is passed by ref so that m_Main can fill it; it is read
            // only if the status stays successful.
            MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm messageRes =
                new MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();

            // The status is seeded with success because AddErrorInfo only overwrites it on
            // failure. A null device status therefore leaves this at "1".
            statusInfo.TotalStatus = "1";

            // The device call and the status merge happen in one step; the device's own status
            // object is not kept after the merge.
            AddErrorInfo( m_Main.AppReqExtConfirm(messageReq, ref messageRes), ref statusInfo);

            // The response is converted only on success. For example, if the device returns
            // TotalStatus "2", statusInfo becomes "2" and resConfirm keeps whatever value the
            // caller passed in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = SequenceScanLibrary.MessageScanBrowser.V4_5.Convert.ConfirmParameter.ToResSdkIF(messageRes);
            }

            return statusInfo;
        }

        #endregion

        #region GetDeviceInfo

        /// <summary>
        /// 装置情報取得開始指示を行います。
        /// </summary>
        /// <param name="deviceInfo">装置情報取得開始応答パラメータ情報</param>
        /// <returns>ステータス結果（1:Success、2以上:Fail）</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The device-info request takes no SDK parameters, so it is built directly and only
            // FunctionVersion is set on it.
            MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo messageReq =
                new MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo messageRes =
                new MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            // The merged status decides below whether deviceInfo is overwritten.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(messageReq, ref messageRes), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // On failure the caller's deviceInfo is left unchanged, so callers should check
                // the returned TotalStatus before using it.
                deviceInfo = MessageScanBrowser.V4_5.Convert.DeviceInfoParameter.ToResSdkIF(messageRes);
            }

            return statusInfo;
        }
        #endregion

        #region ChangeScreen

        /// <summary>
        /// 画面切換を行います。
        /// </summary>
        /// <param name="reqChangeScreen">画面切換要求パラメータ情報</param>
        /// <returns>ステータス結果（1:Success、2以上:Fail）</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The screen-change request is converted from the SDK form, then sent in the same way
            // as the other operations.
            MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen messageReq =
                MessageScanBrowser.V4_5.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen messageRes =
                new MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            // The device response is filled but never converted or returned; the caller receives
            // only the status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(messageReq, ref messageRes), ref statusInfo);

            return statusInfo;
        }
        #endregion

        #region CloseApplication

        /// <summary>
        /// アプリケーション終了指示を行います。
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーション終了要求パラメータ情報</param>
        /// <returns>ステータス結果（1:Success、2以上:Fail）</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The close request is converted from the SDK form, and FunctionVersion is stamped on
            // it next.
            MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication messageReq =
                MessageScanBrowser.V4_5.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication messageRes =
                new MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            // As with ChangeScreen, only the merged status reaches the caller; messageRes is
            // discarded.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(messageReq, ref messageRes), ref statusInfo);

            return statusInfo;
        }
        #endregion

        #region 受領結果設定

        /// <summary>
        /// 受領結果設定指示を行います。
        /// </summary>
        /// <param name="reqSetJobReceiptState">受領結果設定要求パラメータ情報</param>
        /// <returns>ステータス結果（1:Success、2以上:Fail）</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The receipt-state request is converted from its SDK form before the version is set.
            MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState messageReq =
                MessageScanBrowser.V4_5.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState messageRes =
                new MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            // Only the status is returned, so any data the device places in messageRes is not
            // passed back to the caller.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(messageReq, ref messageRes), ref statusInfo);

            return statusInfo;
        }

        #endregion

        #region ジョブ開始

        /// <summary>
        /// ジョブ開始指示を行います。
        /// </summary>
        /// <param name="reqStartJob">ジョブ開始要求パラメータ情報</param>
        /// <returns>ステータス結果（1:Success、2以上:Fail）</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The job-start request is converted from the SDK form, and FunctionVersion is stamped
            // on it before sending.
            MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob messageReq =
                MessageScanBrowser.V4_5.Convert.StartJobParameter.ToReqMessage(reqStartJob);

            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob messageRes =
                new MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            // Returns success ("1") unless the device reports another TotalStatus; error entries
            // are attached only when the device also supplies an error list.
            AddErrorInfo(m_Main.AppReqExtStartJob(messageReq, ref messageRes), ref statusInfo);

            return statusInfo;
        }

        #endregion
    }
}
