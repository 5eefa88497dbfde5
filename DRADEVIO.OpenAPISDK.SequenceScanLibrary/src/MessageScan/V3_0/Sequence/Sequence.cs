/*
 * Sequence carries out SequenceManager operations by forwarding each one to the message-layer
 * MainControlManager held in m_Main, which the constructor sets. Each public method builds a
 * message request, either converted from the sequence request or created empty, and stamps it with
 * the function version from m_Main's communication settings. It then seeds a sequence status with
 * total status "1", runs the matching message API and folds the returned status into it through
 * AddErrorInfo. Only when the merged total status is still "1" is the message response converted
 * back into the caller's ref output. Otherwise that argument keeps whatever the caller passed in.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using KIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Sequence
{
    /// <summary>
    /// Sequenceクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region メンバー変数

        /// <summary>
        /// Message-layer manager that every public method calls, and the source of the function
        /// version stamped on each request.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager m_Main;

        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MessageSDK MainControlManager</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }
        /// <summary>
        /// ステータスにエラーを追加する
        /// </summary>
        /// <param name="messageStatusInfo">MessageSDKのステータス情報</param>
        /// <param name="sequenceStatusInfo">SequenceSDKのステータス情報</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref KIF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A null message status, or one whose total status is "1", leaves the sequence status
            // untouched, so the seeded "1" survives. For example, a message status of "2" with two
            // error entries sets TotalStatus to "2" and appends two converted entries.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The total status is overwritten even when no error list is present, so a
                // failure status never reads as success to the caller.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if(messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // The list is created only when absent, so any entries already in the sequence
                    // status are kept and the new ones are appended after them.
                    if(sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new KIF.StatusInfoNS.ErrorInfoList();
                    }

                    foreach (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfoAppRes in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // AToB takes its target by ref as object, so the target is declared as
                        // object and cast back afterwards. An entry whose conversion returns false
                        // is dropped without notice, while the total status still carries the
                        // failure.
                        object statusErrorInfo = new KIF.StatusInfoNS.StatusErrorInfo();
                        CopyValue convert = new CopyValue();
                        if (convert.AToB(statusErrorInfoAppRes, ref statusErrorInfo) == true)
                        {
                            // A clone of the converted entry is what gets stored in the list, not
                            // the converted object itself.
                            KIF.StatusInfoNS.StatusErrorInfo statusErrorInfoClone = ((KIF.StatusInfoNS.StatusErrorInfo)statusErrorInfo).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfoClone);
                        }
                    }
                }
            }
        }
        #region Public method
        /// <summary>
        /// 機能情報取得方法
        /// </summary>
        /// <param name="deviceInfo">機能情報</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo GetDeviceInfo(ref KIF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // メッセージSDK IF変換
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqAppSdk = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The device-info request is created empty, and the function version is the only field
            // set before the call.
            reqAppSdk.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージSDK IF
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resAppSdk = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            // シーケンスSDK IF
            KIF.StatusInfoNS.StatusInfo statusInfoSeqSdk = new KIF.StatusInfoNS.StatusInfo();
            // Seeding "1" means the success branch below runs unless AddErrorInfo copies in a
            // different total status from the message layer.
            statusInfoSeqSdk.TotalStatus = "1";
            // メッセージSDK-API実行
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqAppSdk, ref resAppSdk), ref statusInfoSeqSdk);
            // 戻り情報値設定
            if (statusInfoSeqSdk.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only on "1", so on failure the caller's existing value is
                // returned unchanged alongside the error status.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resAppSdk);
            }

            return statusInfoSeqSdk;
        }
        /// <summary>
        /// 確認方法
        /// </summary>
        /// <param name="reqConfirm">確認依頼IF</param>
        /// <param name="resConfirm">確認結果IF</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo Confirm(KIF.ReqConfirmNS.ReqConfirm reqConfirm, ref KIF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // メッセージSDK IF変換
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqAppSdk = ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is assigned after conversion, so any value ConfirmParameter.ToReqMessage
            // placed in FunctionVersion is overwritten by the configured one.
            reqAppSdk.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージSDK IF
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm resAppSdk = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // シーケンスSDK IF
            KIF.StatusInfoNS.StatusInfo statusInfoSeqSdk = new KIF.StatusInfoNS.StatusInfo();
            // Same seeding as in GetDeviceInfo: "1" stays unless the message-layer status carries
            // another value.
            statusInfoSeqSdk.TotalStatus = "1";
            // メッセージSDK-API実行
            AddErrorInfo(m_Main.AppReqExtConfirm(reqAppSdk, ref resAppSdk), ref statusInfoSeqSdk);

            if (statusInfoSeqSdk.TotalStatus.Equals("1"))
            {
                // resConfirm is assigned only when the merged status is still "1", so a failed
                // confirm leaves the caller's object as it was passed.
                resConfirm = ConfirmParameter.ToResSdkIF(resAppSdk);
            }

            return statusInfoSeqSdk;
        }
        /// <summary>
        /// 画面遷移依頼方法
        /// </summary>
        /// <param name="reqChangeScreen">画面遷移情報</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo ChangeScreen(KIF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // メッセージSDK IF変換
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqAppSdk = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // As in Confirm, the configured function version replaces whatever the converter put
            // into the request.
            reqAppSdk.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージSDK IF
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resAppSdk = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            // シーケンスSDK IF
            KIF.StatusInfoNS.StatusInfo statusInfoSeqSdk = new KIF.StatusInfoNS.StatusInfo();
            statusInfoSeqSdk.TotalStatus = "1";
            // メッセージSDK-API実行
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqAppSdk, ref resAppSdk), ref statusInfoSeqSdk);

            // ChangeScreen has no output parameter, so resAppSdk is filled by the call but never
            // read, and the merged status is the only result returned.
            return statusInfoSeqSdk;
        }
        #endregion
    }
}
