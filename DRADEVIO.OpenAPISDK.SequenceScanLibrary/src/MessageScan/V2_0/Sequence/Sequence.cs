/*
 * Adapts SDK-side device-info and confirm calls to the message library held by the main control
 * object. Each public method builds a library request, stamps it with the function version from
 * the main control's communication setting, and sends it through that object. It then folds the
 * returned status into a fresh result whose status starts as "1". Only when the status is still
 * "1" afterwards is the library response converted and written back through the caller's ref
 * parameter; otherwise that parameter is left as passed and the result carries the library's
 * status and copied error entries.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor and used without a null check, so a null argument fails only
        /// at the first call; its DeviceCommunicationSetting.FunctionVersionSetting must also be
        /// populated before either method runs.
        /// </summary>
        MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// <param name="main">MessageScan2_0MainControlオブジェクト</param>
        /// </summary>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// ErrorInfoListの情報を設定
        /// </summary>
        /// <param name="errorInfo">エラー情報</param>
        /// <param name="statusInfo">IF_Sequence 処理結果</param>
        private void AddErrorInfo(MessageScan4_5Library.IF.StatusInfoNS.StatusInfo errorInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A non-"1" status is always copied, and merging of entries happens only when it has an
            // error list. A null errorInfo, or a "1" status, leaves statusInfo untouched.
            if (errorInfo != null && errorInfo.TotalStatus != "1")
            {
                statusInfo.TotalStatus = errorInfo.TotalStatus;
            }
            if (errorInfo != null && errorInfo.TotalStatus != "1" && errorInfo.ErrorInfoList != null && errorInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo entity in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Declared as object because AToB takes the destination by ref as object; the
                    // cast below depends on it still holding a StatusErrorInfo afterwards.
                    object outputObj = new IF.StatusInfoNS.StatusErrorInfo();

                    SequenceScanLibrary.MessageScan.V2_0.Convert.CopyValue cpyVal = new SequenceScanLibrary.MessageScan.V2_0.Convert.CopyValue();
                    // An entry that AToB reports as not copied is skipped with no trace in the
                    // result, so the merged list can be shorter than the source list.
                    if (cpyVal.AToB(entity, ref outputObj))
                    {
                        // The list receives the value returned by Clone, not outputObj itself.
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo param = ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)outputObj).Clone();
                        statusInfo.ErrorInfoList.Add(param);
                    }
                }
            }
        }

        /// <summary>
        /// デバイス情報取得処理
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>処理結果情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //処理結果
            IF.StatusInfoNS.StatusInfo StatusInfo = new IF.StatusInfoNS.StatusInfo();
            // "1" is the only status value these methods treat as success; AddErrorInfo replaces
            // it with any other status the library returns.
            StatusInfo.TotalStatus = "1";
            MessageScan4_5Library.IF.StatusInfoNS.StatusInfo possibility = null;

            //1、[CapabilityInfo]から、「MessageScan2_xLibrary.IF.GetDeviceInfo」の引数(メッセージ)を作成する
            MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqGetDeviceInfo = new MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resGetDeviceInfo = new MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            reqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //2、「MessageScan2_xLibrary.IF.GetDeviceInfo」をコールする。
            possibility = m_Main.AppReqExtGetDeviceInfo(reqGetDeviceInfo, ref resGetDeviceInfo);

            //3、2と同様
            AddErrorInfo(possibility, ref StatusInfo);

            //4、デバイス情報の整理
            if (StatusInfo.TotalStatus == "1")
            {
                MessageScan.V2_0.Convert.DeviceInfoParameter deviceInfoParam = new MessageScan.V2_0.Convert.DeviceInfoParameter();
                deviceInfo = deviceInfoParam.ToResSdkIF(resGetDeviceInfo);
            }

            return StatusInfo;
        }

        /// <summary>
        /// 確認処理
        /// </summary>
        /// <param name="reqConfirm">ReqConfirmオブジェクト</param>
        /// <param name="resConfirm">レスポンス初期化を行ったResConfirmオブジェクト</param>
        /// <returns>処理結果情報</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            //処理結果
            IF.StatusInfoNS.StatusInfo StatusInfo = new IF.StatusInfoNS.StatusInfo();
            StatusInfo.TotalStatus = "1";
            MessageScan4_5Library.IF.StatusInfoNS.StatusInfo possibility = null;


            //1、SDKのリクエストメッセージからScanライブラリの引数（メッセージ）を作成する
            MessageScan.V2_0.Convert.ConfirmParameter param = new MessageScan.V2_0.Convert.ConfirmParameter();
            // The same converter instance is reused at step 4 for the response direction.
            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm req = param.ToReqMessage(reqConfirm);

            MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm res = new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            //2、1によって初期化された入力値確認処理のリクエストメッセージをScanライブラリの入力値確認処理へ渡し、入力値確認処理を行う
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            possibility = m_Main.AppReqExtConfirm(req, ref res);

            //3、入力値確認処理結果情報をテキストから(結果情報オブジェクト)へ変換後、引数の結果情報オブジェクトへ設定する
            AddErrorInfo(possibility, ref StatusInfo);

            //4、Scanライブラリの出力であるレスポンスメッセージを、SDKのレスポンスメッセージへ変換する
            if (StatusInfo.TotalStatus == "1")
            {
                // Replaces the caller's resConfirm with a new object from the converter rather
                // than filling the one passed in; with a non-"1" status the passed object is left
                // unchanged.
                resConfirm = param.ToResSdkIF(res);
            }

            return StatusInfo;
        }

    }
}
