/*
 * Three SDK operations are carried out here: getting device information, confirming a read, and
 * changing the screen. Each one becomes a request/response message call on the main control object
 * supplied at construction. Each operation builds a request message, converted from the caller's
 * parameter where there is one, and stamps it with the function version from that object's
 * communication setting. It then sends the message and folds the reply's status into a new status
 * object preset to "1". AddErrorInfo is the shared step that carries a failed reply's status and
 * error entries over into the sequence-side status type. Reply data reaches the caller's ref
 * output only while the status is still "1", and ChangeScreen returns the status alone.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using AppReqExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS;
using AppResExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using AppReqExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using AppResExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Sequence
{
    /// <summary>
    /// シーケンスのフローを実装するクラス
    /// </summary>    
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// シーケンスのフローを実装するクラスが使用するオブジェクトを格納するプロパティ
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインコントロールクラスのインスタンス</param>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            // The main object is stored without a null check, and every public method uses it for
            // both the function version and the message call, so a null argument only shows up
            // when an operation is first invoked.
            m_Main = main;
        }

        /// <summary>
        /// エラー情報を追加
        /// </summary>
        /// <param name="messageStatusInfo">エラー情報</param>
        /// <param name="sequenceStatusInfo">エラー情報格納先</param>
        private void AddErrorInfo(StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The trace text uses the runtime type name and the current method name found through
            // reflection, so a derived class would log under its own type name.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A reply whose TotalStatus is not "1" always sets the failure status, and its error
            // list is merged when present; a null reply or a "1" reply leaves sequenceStatusInfo
            // unchanged, so the caller's preset "1" stands as success.
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            // Error entries are copied only when the reply failed and also carries a non-null list
            // and a non-null StatusErrorInfo collection; a failed reply without entries
            // contributes just its status, set by the previous step.
            if ((messageStatusInfo != null) &&
                    (messageStatusInfo.TotalStatus != "1") &&
                        (messageStatusInfo.ErrorInfoList != null) &&
                            (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                //戻りメッセージのエラー情報を持っている場合は、Sequenceで扱えるように格納する
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The list is created only when absent, so entries are appended to any list
                // already present; the callers here always pass a new status object, so the list
                // starts empty in practice.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // CopyValue.AToB converts between the message-library error type and the
                    // sequence-side error type, which are distinct classes; the target is passed
                    // by ref as an object so the converter can fill or replace it.
                    object statusErrorInfoTemp = new IF.StatusInfoNS.StatusErrorInfo();
                    CopyValue convert = new CopyValue();
                    // An entry whose conversion returns false is dropped without notice, so the
                    // merged list can be shorter than the reply's list.
                    if (convert.AToB(statusErrorInfo, ref statusErrorInfoTemp))
                    {
                        // The converted object is cast back to the sequence-side type, and the
                        // result of its Clone call is what gets stored.
                        IF.StatusInfoNS.StatusErrorInfo statusErrorInfoInsert = ((IF.StatusInfoNS.StatusErrorInfo)statusErrorInfoTemp).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfoInsert);
                    }
                }
            }
        }

        /// <summary>
        /// 装置情報を取得
        /// </summary>
        /// <param name="deviceInfo">装置情報格納先</param>
        /// <returns>処理結果状態</returns>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //AppReqExtGetDeviceInfoクラスのインスタンスを生成
            AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The function version is read from the communication setting on every call, so a
            // change to that setting applies to the next request.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //AppResExtGetDeviceInfoクラスのインスタンスを生成
            AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            //StatusInfoクラスのインスタンスを生成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // "1" acts as the success default, and AddErrorInfo replaces it only for a reply whose
            // status is not "1", so a null reply status counts as success.
            statusInfo.TotalStatus = "1";

            //処理の実行
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref statusInfo);

            //処理の成否判定
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //応答メッセージを返却用のパラメータへ変換
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            // On failure deviceInfo keeps whatever the caller passed in, so callers must check
            // TotalStatus before they rely on it.
            return statusInfo;
        }

        /// <summary>
        /// 読取り確認
        /// </summary>
        /// <param name="reqConfirm">読取り確認要求</param>
        /// <param name="resConfirm">読取り確認応答格納先</param>
        /// <returns>処理結果状態</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //AppReqExtConfirmクラスのインスタンスを生成
            AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is assigned after conversion, so the configured function version is the
            // one sent, whatever ToReqMessage produced.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //AppResExtConfirmクラスのインスタンスを生成
            AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new AppResExtConfirmNS.AppResExtConfirm();

            //StatusInfoクラスのインスタンスを生成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // As in GetDeviceInfo, "1" is the success default that only a failed reply replaces.
            statusInfo.TotalStatus = "1";

            //処理の実行
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            //処理の成否判定
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //応答メッセージを返却用のパラメータへ変換
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            // As in GetDeviceInfo, resConfirm is left untouched unless the status is still "1".
            return statusInfo;
        }

        /// <summary>
        /// 画面遷移
        /// </summary>
        /// <param name="reqChangeScreen">画面遷移要求</param>
        /// <returns>処理結果状態</returns>
        public override IF.StatusInfoNS.StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //AppReqExtChangeScreenクラスのインスタンスを生成
            AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // The configured version is applied after conversion, in the same order as in Confirm.
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //AppResExtChangeScreenクラスのインスタンスを生成
            AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreenNS.AppResExtChangeScreen();

            //StatusInfoクラスのインスタンスを生成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            //処理の実行
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            // The response object is filled by the call but never returned or converted, so only
            // the status reaches the caller, with no success check needed here.
            return statusInfo;
        }
    }
}
