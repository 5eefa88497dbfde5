/*
 * Adapts SDK-level sequence calls into message-level requests on the MainControlManager given at
 * construction, and translates the results back. Each public method builds a request, stamps it
 * with the function version from the device communication settings, sends it through that manager,
 * and folds the returned status into a new StatusInfo seeded with "1" by way of AddErrorInfo. The
 * response is converted into the caller's ref output only while that status is still "1".
 * Otherwise the ref argument keeps whatever value it came in with. ChangeScreen produces no
 * response data and returns only the status.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Parameter;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Sequence
{
    /// <summary>
    /// シーケンス処理を行うクラス
    /// </summary>
    /// <remarks>
    ///  SequenceManagerでインターフェースを定義しています。
    ///  各メソッドの説明は、SequenceManagerを参照して下さい。
    /// </remarks>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Every request goes through this manager. It is set only by the constructor and is not
        /// null-checked, so a null passed there fails on the first call rather than at
        /// construction.
        /// </summary>
        MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManagerのインスタンス</param>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }
        
        /// <summary>
        /// ステータス情報の変換コピー
        /// </summary>
        /// <param name="messageStatusInfo">後処理ステータス情報</param>
        /// <param name="sequenceStatusInfo">ステータス情報</param>
        private void AddErrorInfo(MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The status is copied only when the device reports a non-"1" total status, and errors
            // only when it supplies an error list; a null message status or a "1" status leaves the
            // caller's status unchanged, so it stays at the "1" each caller seeds it with.
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // Returning here leaves TotalStatus already copied but adds no errors. The caller
                // then sees a failing status while its error list stays as it was, possibly null.
                if (messageStatusInfo.ErrorInfoList == null
                    || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                // The list is created only when absent, so entries already present are kept and
                // the device's errors are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (object item in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // This is typed as object because AToB takes it by ref and may replace it.
                    object destinationClone = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Items for which AToB returns false are skipped without notice, so the
                    // resulting list can hold fewer entries than the device reported.
                    if (new SequenceScanLibrary.MessageScan.V4_12.Convert.CopyValue().AToB(item, ref destinationClone))
                    {
                        // The Clone result is added rather than destinationClone itself.
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo cloneItem = (SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)destinationClone).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(cloneItem);
                    }
                }
            }
        }
        /// <summary>
        /// 本体機の情報を取得します。
        /// </summary>
        /// <param name="deviceInfo">本体機情報</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo m_AppReqExtGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo() ;
            // The version is read from the settings on every call, so a change to the setting
            // between calls applies to the next request.
            m_AppReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo m_AppResExtGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            // "1" serves as the success default; AddErrorInfo overwrites it only when the device
            // reports another status.
            IF.StatusInfoNS.StatusInfo m_StatusInfo = new IF.StatusInfoNS.StatusInfo() { TotalStatus = "1", };

            // The response is passed by ref so the manager can fill or replace it. The status that
            // the manager returns is what AddErrorInfo inspects.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(m_AppReqExtGetDeviceInfo, ref m_AppResExtGetDeviceInfo), ref m_StatusInfo);
            if (m_StatusInfo.TotalStatus.Equals("1"))
            {
                // On failure this assignment is skipped, and deviceInfo is left exactly as the
                // caller passed it.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(m_AppResExtGetDeviceInfo);
            }
            return m_StatusInfo;
        }

        /// <summary>
        /// 確認要求を行います。
        /// </summary>
        /// <param name="reqConfirm">確認要求</param>
        /// <param name="resConfirm">確認応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm m_AppReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            // The version is assigned after conversion, so the setting's value is what gets sent,
            // whatever the converted message held.
            m_AppReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm m_AppResExtConfirm = new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            IF.StatusInfoNS.StatusInfo m_StatusInfo = new IF.StatusInfoNS.StatusInfo() { TotalStatus = "1", };

            AddErrorInfo(m_Main.AppReqExtConfirm(m_AppReqExtConfirm, ref m_AppResExtConfirm), ref m_StatusInfo);
            if (m_StatusInfo.TotalStatus.Equals("1"))
            {
                // The caller's resConfirm is replaced only on success. On any other status it
                // keeps its incoming value, and the error details are available only through the
                // returned StatusInfo.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(m_AppResExtConfirm);
            }
            return m_StatusInfo;
        }

        /// <summary>
        /// 本体機の画面を変更します。
        /// </summary>
        /// <param name="reqChangeScreen">画面変更要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen m_AppReqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            // The version is set after conversion here too, so the configured value always wins.
            m_AppReqExtChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen m_AppResExtChangeScreen = new MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            IF.StatusInfoNS.StatusInfo m_StatusInfo = new IF.StatusInfoNS.StatusInfo() { TotalStatus = "1", };

            // The filled response object is not used after this call; callers learn the outcome
            // only from the returned status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(m_AppReqExtChangeScreen, ref m_AppResExtChangeScreen), ref m_StatusInfo);
            return m_StatusInfo;
        }
    }
}
