/*
 * Runs the scan SDK's device-info, app-initialisation-confirm and screen-change operations through
 * a message-layer MainControlManager. Each public method builds a message request, either new or
 * converted from the SDK request, and stamps it with the configured FunctionVersion. It then
 * creates an empty response and a sequence status preset to "1", and calls the matching AppReqExt
 * method on m_Main. AddErrorInfo merges the returned message status into the sequence status. Only
 * when that status is still "1" is the response converted back into the SDK output parameter.
 * m_Main is the one piece of state that all three methods share.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert;
using MessageScan3_6IF = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using SequenceScanIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Sequence
{
    /// <summary>
    /// Sequence処理
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// MainControlManager
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            // All three public operations dereference m_Main, so the manager passed here must be
            // non-null before any of them is called.
            m_Main = main;
        }

        /// <summary>
        /// ErrorInfoを設定する
        /// </summary>
        /// <param name="messageStatusInfo">AppレスポンスのStatusInfo</param>
        /// <param name="sequenceStatusInfo">SequenceのStatusInfo</param>
        private void AddErrorInfo(MessageScan3_6IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanIF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Logs the class and method name found by reflection; every method in this class opens
            // with the same trace.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //App層のStatusInfoに格納されたエラーを取得
            //それらのエラーをSDKErrorInfoに格納する
            if (messageStatusInfo != null && !"1".Equals(messageStatusInfo.TotalStatus))
            {

                // A failed status is copied even with a null ErrorInfoList or null
                // StatusErrorInfo, so the caller sees NG even if no entry below copies.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList != null)
                {
                    if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                    {
                        // The list is created only when needed, so entries already present on the
                        // sequence status are kept and new ones are appended after them.
                        if (sequenceStatusInfo.ErrorInfoList == null)
                        {
                            sequenceStatusInfo.ErrorInfoList = new SequenceScanIF.StatusInfoNS.ErrorInfoList();
                        }
                        foreach (object messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            // The target is held as object because AToB takes it by ref as object;
                            // it is cast back to StatusErrorInfo after a successful copy.
                            object sequenceErrorInfo = new SequenceScanIF.StatusInfoNS.StatusErrorInfo();
                            // An entry for which AToB returns false is dropped without notice, so
                            // the list can hold fewer errors than the message did while
                            // TotalStatus still reports NG.
                            if (new CopyValue().AToB(messageErrorInfo, ref sequenceErrorInfo))
                            {
                                // The list stores a clone of the filled object rather than the
                                // object itself.
                                SequenceScanIF.StatusInfoNS.StatusErrorInfo copyErrorInfo = ((SequenceScanIF.StatusInfoNS.StatusErrorInfo)sequenceErrorInfo).Clone();
                                sequenceStatusInfo.ErrorInfoList.Add(copyErrorInfo);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>
        ///  1：OK<br />
        ///  それ以外：NG
        /// </returns>
        public override SequenceScanIF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanIF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //Message->App
            MessageScan3_6IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo request = new MessageScan3_6IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // Unlike Confirm and ChangeScreen, the request is built fresh with no converter, so
            // FunctionVersion is the only field set on it here.
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //App->Message
            MessageScan3_6IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo response = new MessageScan3_6IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            //Sequence
            SequenceScanIF.StatusInfoNS.StatusInfo SequenceStatusInfo = new SequenceScanIF.StatusInfoNS.StatusInfo();
            // Presetting "1" means the result stays OK unless AddErrorInfo sees a message status
            // other than "1"; a null status returned by m_Main also leaves it OK.
            SequenceStatusInfo.TotalStatus = "1";

            //デバイス情報の取得
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(request, ref response), ref SequenceStatusInfo);

            // GetDeviceInfoが失敗したら処理の終了
            if (!SequenceStatusInfo.TotalStatus.Equals("1")) return SequenceStatusInfo;
            // Reached only on OK; on NG, deviceInfo keeps whatever the caller passed in.
            deviceInfo = DeviceInfoParameter.ToResSdkIF(response);

            // On success the returned status is the "1" preset with no ErrorInfoList, because
            // AddErrorInfo only touches the status on failure.
            return SequenceStatusInfo;
        }

        /// <summary>
        /// アプリ初期化確認
        /// </summary>
        /// <param name="reqConfirm">アプリ初期化確認要求情報</param>
        /// <param name="resConfirm">アプリ初期化確認応答情報</param>
        /// <returns>
        ///  1：OK<br />
        ///  それ以外：NG
        /// </returns>
        public override SequenceScanIF.StatusInfoNS.StatusInfo Confirm(SequenceScanIF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceScanIF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The converter maps the SDK confirm request onto the message request; FunctionVersion
            // is set after it, so the configured value is what gets sent.
            MessageScan3_6IF.AppReqExtConfirmNS.AppReqExtConfirm request = ConfirmParameter.ToReqMessage(reqConfirm);
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //Message->App
            MessageScan3_6IF.AppResExtConfirmNS.AppResExtConfirm response = new MessageScan3_6IF.AppResExtConfirmNS.AppResExtConfirm();
            //Sequence
            SequenceScanIF.StatusInfoNS.StatusInfo SequenceStatusInfo = new SequenceScanIF.StatusInfoNS.StatusInfo();
            SequenceStatusInfo.TotalStatus = "1";

            // For example, if m_Main returns a TotalStatus other than "1", that value is copied
            // over and the early return below skips the conversion.
            AddErrorInfo(m_Main.AppReqExtConfirm(request, ref response), ref SequenceStatusInfo);

            // Confirmが失敗したら処理の終了
            if (!SequenceStatusInfo.TotalStatus.Equals("1")) return SequenceStatusInfo;
            // As in GetDeviceInfo, resConfirm is replaced only on OK, so on NG the caller's object
            // is left as it was.
            resConfirm = ConfirmParameter.ToResSdkIF(response);

            return SequenceStatusInfo;
        }

        /// <summary>
        /// 画面チェンジ
        /// </summary>
        /// <param name="reqChangeScreen">画面チェンジ情報</param>
        /// <returns>
        ///  1：OK<br />
        ///  それ以外：NG
        /// </returns>
        public override SequenceScanIF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanIF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScan3_6IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen request = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // The configured FunctionVersion is written after ChangeScreenParameter.ToReqMessage,
            // so it is the value sent.
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //Message->App
            MessageScan3_6IF.AppResExtChangeScreenNS.AppResExtChangeScreen response = new MessageScan3_6IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            //Sequence
            SequenceScanIF.StatusInfoNS.StatusInfo SequenceStatusInfo = new SequenceScanIF.StatusInfoNS.StatusInfo();
            // The same preset-then-merge pattern as the other operations decides whether "1"
            // survives.
            SequenceStatusInfo.TotalStatus = "1";

            // ChangeScreen has no output parameter, so the response is filled by m_Main but never
            // read here.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(request, ref response), ref SequenceStatusInfo);

            // The status is returned whether it is OK or NG; there is no early exit because
            // nothing follows the call.
            return SequenceStatusInfo;
        }
    }
}
