/*
 * Adapts the SDK's sequence-level scan operations to the message-based browser library. Each
 * public override converts the SDK request into a device message, stamps it with the function
 * version from the shared communication settings, sends it through the held main control object
 * and translates the reply back. Every operation starts from a status of "1", which AddErrorInfo
 * overwrites with the reply's status and error entries. Only Confirm and GetDeviceInfo convert the
 * reply body into the caller's ref output, and only while the status is still "1". The other four
 * operations return the status alone and drop the reply body.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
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

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Sequence
{
    /// <summary>
    /// Implements the sequence operations on top of the main control object given at construction,
    /// which every operation dereferences for both its settings and its device call.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Main制御クラス
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">Main制御クラス</param>
        public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
        {
            // The reference is stored as given with no null check, so a null here only surfaces as
            // an exception on the first operation call.
            m_Main = main;
        }

        /// <summary>
        /// ステータス、エラー情報を設定
        /// </summary>
        /// <param name="messageStatusInfo">引渡情報クラス</param>
        /// <param name="sequenceStatusInfo">SDK共通ステータス決定パラメータ</param>
        private void AddErrorInfo(MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Writes a trace line naming the runtime class and this method, for example "Call
            // Sequence.AddErrorInfo Method", using the log settings in m_MFPLogInfo.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The status is copied when the reply status exists and is not "1"; errors only when
            // it also carries an error list. A null reply status leaves the caller's status
            // untouched, so it stays "1".
            if ((null != messageStatusInfo) &&
                    (messageStatusInfo.TotalStatus != "1"))
            {
                // ステータス情報
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // When the reply reports a failure but has no error list, the failing status has
                // already been copied, so the caller sees the failure with no error entries.
                if ((null == messageStatusInfo.ErrorInfoList) ||
                        (null == messageStatusInfo.ErrorInfoList.StatusErrorInfo))
                {
                    return;
                }

                // ErrorInfoList 取得
                if (null == sequenceStatusInfo.ErrorInfoList)
                {
                    // The list is created only when absent, so entries already in the caller's
                    // list are kept and the new ones are appended after them.
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                // Items are walked as plain objects because they are the message library's error
                // type and must be converted into the SDK's own error type.
                foreach (Object info in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    Object s = new IF.StatusInfoNS.StatusErrorInfo();
                    // When the copy reports failure the entry is skipped without logging, so the
                    // SDK list can be shorter than the reply's. For example, three reply errors
                    // with one failed copy yield two entries.
                    if (new Convert.CopyValue().AToB(info, ref s))
                    {
                        //フラット化して通信情報を渡したので、クローンを作成してメモリを解放する
                        IF.StatusInfoNS.StatusErrorInfo err = ((IF.StatusInfoNS.StatusErrorInfo)s).Clone();
                        // Entries are added in the same order as in the reply's error list.
                        sequenceStatusInfo.ErrorInfoList.Add(err);
                    }
                }
            }
        }

        /// <summary>
        /// 共通：確認
        /// </summary>
        /// <param name="reqConfirm">要求確認</param>
        /// <param name="resConfirm">応答確認</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Same trace pattern as in AddErrorInfo, here recording the Confirm call.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // パラメーター変換
            AppReqExtConfirm req = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // ファンクションバージョンを設定
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 共通処理実行
            AppResExtConfirm res = new AppResExtConfirm();
            // The device call fills res through the ref parameter and returns a separate status
            // object, which may be null. Only that status, not the contents of res, decides
            // success here.
            MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo info = m_Main.AppReqExtConfirm(req, ref res);

            // ステータス情報
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means a null reply status counts as success, because AddErrorInfo
            // then changes nothing.
            statusInfo.TotalStatus = "1";
            // After this call the status is either still "1" or the reply's own value.
            AddErrorInfo(info, ref statusInfo);

            // 返信情報が正常の場合
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // The conversion runs only on success. On failure resConfirm keeps whatever the
                // caller passed in, so callers must check the returned status before reading it.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(res);
            }
            // On failure the returned status also carries any error entries AddErrorInfo could
            // copy.
            return statusInfo;
        }

        /// <summary>
        /// 共通：デバイス情報取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // パラメーター変換
            AppReqExtGetDeviceInfo req = new AppReqExtGetDeviceInfo();
            // ファンクションバージョンを設定
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 共通処理実行
            AppResExtGetDeviceInfo res = new AppResExtGetDeviceInfo();
            // Unlike the other operations there is no SDK request to convert; the message carries
            // only the function version set just above.
            MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo info = m_Main.AppReqExtGetDeviceInfo(req, ref res);

            // ステータス情報
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // Same status merge as in Confirm, so success here means the reply status was "1" or
            // absent.
            AddErrorInfo(info, ref statusInfo);

            // 返信情報が正常の場合
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only while the status is still "1"; otherwise the
                // caller's instance is left unchanged.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(res);
            }
            return statusInfo;
        }

        /// <summary>
        /// 共通：起動画面変更
        /// </summary>
        /// <param name="reqChangeScreen">起動画面変更</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // パラメーター変換
            AppReqExtChangeScreen req = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // ファンクションバージョンを設定
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 共通処理実行
            AppResExtChangeScreen res = new AppResExtChangeScreen();
            // The filled reply is neither converted nor returned; only its status reaches the
            // caller.
            MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo info = m_Main.AppReqExtChangeScreen(req, ref res);

            // ステータス情報
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(info, ref statusInfo);

            // The status is "1" unless the reply carried another value, in which case it also
            // holds the copied error entries.
            return statusInfo;
        }
        /// <summary>
        /// アプリケーション終了
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーション終了</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // パラメーター変換
            AppReqExtCloseApplication req = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            // ファンクションバージョンを設定
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 共通処理実行
            AppResExtCloseApplication res = new AppResExtCloseApplication();
            // Follows the same convert, stamp, send sequence as ChangeScreen and keeps only the
            // reply's status.
            MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo info = m_Main.AppReqExtCloseApplication(req, ref res);

            // ステータス情報
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(info, ref statusInfo);

            // Returned status is "1" unless the device reply carried a non-"1" status.
            return statusInfo;
        }

        /// <summary>
        /// サーバー受理／キャンセル発行
        /// </summary>
        /// <param name="reqSetJobReceiptState">サーバー受理／キャンセル発行</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // パラメーター変換
            AppReqExtSetJobReceiptState req = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            // ファンクションバージョンを設定
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 共通処理実行
            AppResExtSetJobReceiptState res = new AppResExtSetJobReceiptState();
            // The reply body is discarded, so the outcome of the receipt state change is reported
            // solely through the returned status.
            MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo info = m_Main.AppReqExtSetJobReceiptState(req, ref res);

            // ステータス情報
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(info, ref statusInfo);

            // As with the other status-only calls, a failure without an error list still comes
            // back with the device's status.
            return statusInfo;
        }

        /// <summary>
        /// ジョブ開始
        /// </summary>
        /// <param name="reqStartJob">ジョブ開始</param>
        /// <returns>ステータス情報</returns>
        public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // パラメーター変換
            AppReqExtStartJob req = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            // ファンクションバージョンを設定
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 共通処理実行
            AppResExtStartJob res = new AppResExtStartJob();
            // Only the reply status is used; any data the device returns in res for the started
            // job is not passed back to the caller.
            MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo info = m_Main.AppReqExtStartJob(req, ref res);

            // ステータス情報
            SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(info, ref statusInfo);

            // A "1" here means the reply status was "1" or absent. Any other value comes with the
            // error entries AddErrorInfo could copy.
            return statusInfo;
        }
    }
}
