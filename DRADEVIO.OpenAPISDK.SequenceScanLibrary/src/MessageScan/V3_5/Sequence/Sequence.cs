/*
 * Maps three sequence-level operations onto request/response calls of the MainControlManager held
 * in m_Main. Each public override builds a message request and stamps it with the function version
 * from m_Main's device communication settings. It then sends the request and passes the returned
 * message status through AddErrorInfo into a new sequence status preset to "1". GetDeviceInfo and
 * Confirm convert the response into the caller's ref argument only when that status is still "1",
 * while ChangeScreen returns only the status.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Sequence
{
    /// <summary>
    /// Sequenceクラス
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Manager that every override sends its request through and reads the function version
        /// from; it is set only by the constructor.
        /// </summary>
        MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// The manager is stored as given; a null value only fails later, when an override
        /// dereferences m_Main.
        /// </summary>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }
        #region Private Function
        /// <summary>
        /// ステータス情報にエラー情報を追加する
        /// </summary>
        /// <param name="messageStatusInfo">メッセージステータス情報</param>
        /// <param name="sequenceStatusInfo">シーケンスライブラリステータス情報</param>
        private void AddErrorInfo(MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Only a message status that is not "1" is copied, with its error list when present; a
            // null status or a "1" status leaves the sequence status unchanged, so it keeps the
            // "1" its caller preset.
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The total status is copied before this check, so a failing message status with
                // no error list still marks the sequence status as failed, just without error
                // entries.
                if (messageStatusInfo.ErrorInfoList == null
                    || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only when absent; an existing list is appended to rather
                // than replaced.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // Each message error entry is converted by CopyValue.AToB into a new sequence
                // StatusErrorInfo, and any entry AToB reports as not copied is dropped. The
                // sequence list can therefore end up with fewer entries than the message list.
                foreach (object statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sequenceStatus = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    Convert.CopyValue copyClass = new SequenceScanLibrary.MessageScan.V3_5.Convert.CopyValue();
                    if (copyClass.AToB(statusErrorInfo, ref sequenceStatus))
                    {
                        // A clone of the converted entry, not the entry itself, is what gets
                        // appended.
                        var e = ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)sequenceStatus).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(e);
                    }
                }
            }
        }
        #endregion
        #region Override Function
        /// <summary>
        /// デバイス情報の取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo request = new MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The version is read from m_Main's settings on every call, so a changed setting
            // applies to the next request.
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo response = new MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            // Preset to "1" because AddErrorInfo only overwrites the status when the message
            // status is not "1"; a null message status therefore also leaves it at "1".
            sequenceStatusInfo.TotalStatus = "1";
            this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(request, ref response), ref sequenceStatusInfo);
            // For example, a message status of "2" becomes a sequence status of "2", and
            // deviceInfo keeps whatever value the caller passed in.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = MessageScan.V3_5.Convert.DeviceInfoParameter.ToResSdkIF(response);
            }
            return sequenceStatusInfo;
        }
        /// <summary>
        /// 確認メッセージの設定
        /// </summary>
        /// <param name="reqConfirm">確認メッセージ情報</param>
        /// <param name="resConfirm">確認メッセージ応答情報</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // ConfirmParameter builds the request from reqConfirm first, so the function version
            // assigned next replaces whatever that conversion set.
            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm request = MessageScan.V3_5.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm response = new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            this.AddErrorInfo(m_Main.AppReqExtConfirm(request, ref response), ref sequenceStatusInfo);
            // As in GetDeviceInfo, resConfirm is replaced only on a "1" status and otherwise keeps
            // the caller's value.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = MessageScan.V3_5.Convert.ConfirmParameter.ToResSdkIF(response);
            }
            return sequenceStatusInfo;
        }
        /// <summary>
        /// 画面切り替え指示
        /// </summary>
        /// <param name="reqChangeScreen">画面切り替え指示情報</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen request = MessageScan.V3_5.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen response = new MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // Nothing from the response reaches the caller; only the status and the errors copied
            // by AddErrorInfo are returned.
            this.AddErrorInfo(m_Main.AppReqExtChangeScreen(request, ref response), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }
        #endregion
    }
}
