/*
 * Adapts sequence-layer scan requests to the message-layer main control object held in m_Main, and
 * turns its replies back into sequence-layer status. Each public operation converts its request
 * through a matching Parameter class, stamps it with the function version from m_Main's
 * communication settings, and sends it through the matching AppReqExt call. The returned status is
 * merged by AddErrorInfo into a fresh status object preset to "1". Only Confirm and GetDeviceInfo
 * convert a reply, and only while the merged TotalStatus is still "1"; the other operations return
 * the status alone.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Sequence
{
    /// <summary>
    /// シーケンス機能クラス
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// メイン機能クラスインスタンス
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager m_Main;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sequence
            (
                DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager main
            )
        {
            // The same instance serves both as the target of every AppReqExt call and as the
            // source of the function version, so all operations on this object share one device
            // connection setting.
            this.m_Main = main;
        }

        /// <summary>
        /// メッセージI/F層ステータス情報変換メソッド
        /// </summary>
        /// <param name="messageStatusInfo">ステータス情報（メッセージI/F層）</param>
        /// <param name="sequenceStatusInfo">ステータス情報（シーケンスI/F層）</param>
        private void AddErrorInfo(
                DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
                ref StatusInfo sequenceStatusInfo)
        {
            // m_MFPLogInfo is not declared in this class, so the trace goes to whatever log
            // context the base sequence manager holds.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // A null message status leaves the sequence status exactly as the caller preset it, so
            // a call that returns null is reported as "1".
            if (messageStatusInfo != null)
            {
                // Copied whenever the device reports a failure, so a caller that pre-set "1"
                // still reads "1" after a successful call or a null status.
                if (messageStatusInfo.TotalStatus != null && messageStatusInfo.TotalStatus != "1")
                {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                }
                // エラー情報があるかチェック
                if (messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null
                    && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // The list is created only when absent and is appended to, never replaced, so
                    // entries already held by the caller's status object are kept ahead of the new
                    // ones.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                    }
                    // エラー情報分のループ
                    foreach (var statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // Typed as object because AToB takes its target by ref as object; the cast
                        // back to StatusErrorInfo below relies on AToB leaving an instance of that
                        // type.
                        object tmpErrorInfo = new StatusErrorInfo();
                        // When AToB reports false, that entry is skipped silently, so the sequence
                        // list can hold fewer errors than the device sent. For example, three
                        // device errors with one failed copy yield two entries.
                        if ((new Convert.CopyValue()).AToB(statusErrorInfo, ref tmpErrorInfo))
                        {
                            // The clone, not the temporary filled by AToB, is what the list keeps.
                            var errInfo = ((StatusErrorInfo)tmpErrorInfo).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(errInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 確認
        /// </summary>
        /// <param name="reqConfirm">確認要求パラメータ（I/F層）</param>
        /// <param name="resConfirm">確認応答パラメータ（I/F層）</param>
        /// <returns>ステータス情報（I/F層）</returns>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //パラメータ変換
            var appReqConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is read from the settings on every call, so a change to the
            // communication settings applies from the next request on.
            appReqConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            var appResConfirm = new MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            var statusInfo = new IF.StatusInfoNS.StatusInfo();
            // Presetting "1" makes success the default: only a non-null, non-"1" device status can
            // overwrite it. For example, a device status of "0" with two errors leaves TotalStatus
            // "0" and two cloned entries.
            statusInfo.TotalStatus = "1";
            //サブクラスへ処理要求
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqConfirm, ref appResConfirm), ref statusInfo);
            // TotalStatus cannot be null here, because AddErrorInfo only ever assigns non-null
            // values, so Equals is called on a set string.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // On any non-"1" status the caller's resConfirm is left untouched, so callers must
                // check the returned status before reading it.
                resConfirm = ConfirmParameter.ToResSdkIF(appResConfirm);
            }
            return statusInfo;
        }

        /// <summary>
        /// 装置側情報取得
        /// </summary>
        /// <param name="deviceInfo">装置側情報（I/F層）</param>
        /// <returns>ステータス情報（I/F層）</returns>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //パラメータ変換
            var appReqGetDeviceInfo = new MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            appReqGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            var appResGetDeviceInfo = new MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            var statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            //サブクラスへ処理要求
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqGetDeviceInfo, ref appResGetDeviceInfo), ref statusInfo);
            //応答パラメータ変換
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // As in Confirm, deviceInfo is replaced only when the merged status is still "1";
                // otherwise the caller keeps its previous object.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appResGetDeviceInfo);
            }
            return statusInfo;
        }

        /// <summary>
        /// アプリ画面切替
        /// </summary>
        /// <param name="reqChangeScreen">アプリ画面切替要求（I/F層）</param>
        /// <returns>ステータス情報（I/F層）</returns>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //パラメータ変換
            var appReqChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The reply object is created only because the main control call takes it by ref; its
            // content is never converted or returned by this method.
            var appResChangeScreen = new MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            var statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            //サブクラスへ処理要求
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqChangeScreen, ref appResChangeScreen), ref statusInfo);

            // Only the merged status leaves this method; any data the device put in the
            // screen-change reply is dropped.
            return statusInfo;
        }

        /// <summary>
        /// アプリケーション終了
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーション終了要求（I/F層）</param>
        /// <returns>ステータス情報（I/F層）</returns>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //パラメータ変換
            var appReqCloseApplication = CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            appReqCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Allocated for the by-ref parameter of the close call; nothing is read from it
            // afterwards.
            var appResCloseApplication = new MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            var statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            //サブクラスへ処理要求
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqCloseApplication, ref appResCloseApplication), ref statusInfo);

            // The close request's outcome is reported solely through TotalStatus and the appended
            // error list.
            return statusInfo;
}

        /// <summary>
        /// ジョブ受付状態設定
        /// </summary>
        /// <param name="reqSetJobReceiptState">ジョブ受付状態設定要求（I/F層）</param>
        /// <returns>ステータス情報（I/F層）</returns>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //パラメータ変換
            var appReqSetJobReceiptState = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            appReqSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // As with the other status-only operations, this reply object exists for the by-ref
            // call and is discarded.
            var appResSetJobReceiptState = new MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            var statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            //サブクラスへ処理要求
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqSetJobReceiptState, ref appResSetJobReceiptState), ref statusInfo);

            // Callers learn whether the job receipt state was set only from the returned status.
            return statusInfo;
}

        /// <summary>
        /// Web Services ジョブ実行処理
        /// </summary>
        /// <param name="reqStartJob">Web Servicesジョブ実行要求（I/F層）</param>
        /// <returns>ステータス情報（I/F層）</returns>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //パラメータ変換
            var appReqStartJob = StartJobParameter.ToReqMessage(reqStartJob);
            appReqStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The start-job reply is not converted back to the sequence layer, so any job data it
            // carries stays inside this method.
            var appResStartJob = new MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            var statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            //サブクラスへ処理要求
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqStartJob, ref appResStartJob), ref statusInfo);

            // Success is "1" unless the device returned a different non-null TotalStatus, in which
            // case the device errors accompany it.
            return statusInfo;
        }        

    }
}
