/*
 * Adapts sequence-scan calls to a message-scan main control, which is supplied at construction and
 * shared by every call. Each public call builds a message-scan request, either fresh or converted
 * from the caller's request, and stamps it with the function version from the main control's
 * communication settings. It then sends the request through the main control and folds the
 * returned status into a new sequence-scan status that starts as "1". AddErrorInfo performs that
 * folding, copying each error entry across the two libraries' types. A converted response reaches
 * the caller only while the status is still "1".
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using ReqGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Sequence
{
    /// <summary>
    /// Sequence
    /// </summary>
    class Sequence : SequenceScanLibrary.SequenceManager
    {
        /// <summary>
        /// MainControl
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メッセージスキャンMainControl取得処理</param>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            // No null check is made here, so a null main control surfaces as a
            // NullReferenceException on the first request rather than at construction.
            m_Main = main;
        }

        #region 内部メソッド
        /// <summary>
        /// ステータス情報を追加します。
        /// </summary>
        /// <param name="messageStatusInfo">ステータス情報(MessageScan)</param>
        /// <param name="sequenceStatusInfo">ステータス情報(SequenceScan)</param>
        private void AddErrorInfo(
            MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Only a reply whose total status is not "1" is merged, and its error list only when
            // present; when the reply itself is null or its status is "1", the
            // caller's status stays untouched.
            if (null != (object)messageStatusInfo && messageStatusInfo.TotalStatus != "1")
            {
                // The reply's status is copied before the error list is checked, so a failing
                // status is still reported when the reply carries no error list and the method
                // returns early below.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (null == (object)messageStatusInfo.ErrorInfoList
                    || null == messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    return;
                }

                // The list is created only when absent and then appended to, so entries already
                // present in the caller's status are kept alongside the new ones.
                if (null == sequenceStatusInfo.ErrorInfoList)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (object baseInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Each entry gets a fresh sequence-scan StatusErrorInfo as its target, because
                    // the source entries are message-scan types and cannot be added directly.
                    object baseInfoCopy = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    CopyValue copyValue = new CopyValue();

                    // An entry that AToB reports as not copied is skipped silently, and
                    // TotalStatus still carries the failure.
                    if (copyValue.AToB(baseInfo, ref baseInfoCopy))
                    {
                        // The clone, not the filled target object, is what goes into the list.
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo resBaseInfoCopy =
                            ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)baseInfoCopy).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(resBaseInfoCopy);
                    }
                }
            }
        }
        #endregion

        #region 同期関数
        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="deviceInfo">取得したデバイス情報</param>
        /// <returns>デバイス情報取得結果の取得ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            ReqGetDeviceInfo reqMessage = new ReqGetDeviceInfo();

            // The version is read from the main control's settings at every call, so a change to
            // those settings applies from the next request on.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo res = new AppResExtGetDeviceInfo();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            // The status starts as "1" and AddErrorInfo overwrites it only when the reply's status
            // differs. For example, a reply status of "2" leaves statusInfo at "2", while a null
            // reply leaves it at "1".
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref res), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is assigned only on success, so on failure the caller's ref argument
                // keeps whatever value it had before the call.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(res);
            }

            return statusInfo;
        }

        /// <summary>
        /// 送信先確認
        /// </summary>
        /// <param name="reqConfirm">送信先確認依頼情報</param>
        /// <param name="resConfirm">送信先確認応答情報</param>
        /// <returns>送信先確認結果の取得ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // The converter builds the message-scan request from the caller's request, and the
            // function version is then set on top of it.
            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm res = new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref res), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // As with device info, resConfirm is replaced only when the status is still "1",
                // and otherwise keeps the caller's prior value.
                resConfirm = ConfirmParameter.ToResSdkIF(res);
            }

            return statusInfo;
        }

        /// <summary>
        /// 画面遷移
        /// </summary>
        /// <param name="reqChangeScreen">画面遷移依頼情報</param>
        /// <returns>画面遷移結果の取得ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(
            SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen res = new MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // res is passed by ref but nothing is read from it afterwards, so the caller learns
            // only the merged status of the screen change.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref res), ref statusInfo);

            return statusInfo;
        }
        #endregion
    }
}
