/*
 * Adapts SDK-level requests to the message layer held in m_Main. Each public operation builds a
 * message request (converted from the SDK request where there is one) and stamps it with the
 * function version from m_Main's communication setting. It then calls the matching m_Main method
 * with an empty response object and folds the returned status into a new StatusInfo preset to "1"
 * through AddErrorInfo. Response data is converted back to the SDK type only while that status is
 * still "1". The m_Main field, set once in the constructor, is the only state the operations
 * share.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// 本クラスが使用するロジックマネージャ
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// クラスのコンストラクタ
        /// </summary>
        /// <param name="main">使用するMainControlManager クラスのインスタンス</param>
        public Sequence(MessageScan4_5Library.MainControlManager main)
        {
            // Every operation dereferences m_Main to read the function version and to send the
            // request, so the manager passed here must be non-null.
            m_Main = main;
        }


        /// <summary>
        /// ステータスに対するSDKの解釈を付加するメソッド
        /// </summary>
        /// <param name="messageStatusInfo">ロジックから受け取ったステータス情報</param>
        /// <param name="sequenceStatusInfo">リターンするステータス情報</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
                                    ref StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The status is copied only when the reply status is present and is not "1", and
            // errors only when it carries an error list. A null reply or a "1" reply leaves the
            // caller's status unchanged, so a null reply is reported as success.
            if (null != (object)messageStatusInfo
                && "1" != messageStatusInfo.TotalStatus)
            {
                // Example: a reply with TotalStatus "2" and two error entries sets the result
                // status to "2" and appends two cloned entries to the result's error list.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // Leaving here keeps the non-"1" status already copied but adds no error entries,
                // so a failure can be reported with an empty or absent error list.
                if (null == (object)messageStatusInfo.ErrorInfoList
                    || null == messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    return;
                }

                // The list is created only when absent, and entries are appended, so errors
                // already in the caller's list are kept ahead of the new ones.
                if (null == sequenceStatusInfo.ErrorInfoList)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                // The entries are handled as plain objects because CopyValue.AToB takes and fills
                // object references.
                foreach (object messageError
                                    in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sequenceError =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // An entry that AToB cannot copy is skipped without any status change, so the
                    // result list can hold fewer errors than the reply did.
                    if (new Convert.CopyValue().AToB(messageError, ref sequenceError))
                    {
                        //
                        // ConvertはShallowコピーなので、ディープクローンする
                        //
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo dstSequenceError =
                            ((DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)sequenceError).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(dstSequenceError);
                    }
                }
            }
        }

        /// <summary>
        /// 装置情報を取得する
        /// </summary>
        /// <param name="deviceInfo">装置情報</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //AppReqExtGetDeviceInfoの作成
            AppReqExtGetDeviceInfo msgRequest = new AppReqExtGetDeviceInfo();
            // The version comes from the manager's configuration rather than from the caller, so
            // every request sent by this class carries the configured version.
            msgRequest.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //メソッド呼出(set部はなし)
            AppResExtGetDeviceInfo msgResponse =
                new AppResExtGetDeviceInfo();

            //リターンするステータス情報
            StatusInfo retStatus = new StatusInfo();
            // "1" is the value every later check treats as success, and AddErrorInfo overwrites it
            // only for a present, non-"1" reply.
            retStatus.TotalStatus = "1";

            //ロジック呼出
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(msgRequest, ref msgResponse), ref retStatus);

            //ResとResSdkIFのパラメータを比較し、実行結果の取得を行う
            if (retStatus.TotalStatus.Equals("1"))
            {
                // The ref argument is replaced only on success; on failure the caller's deviceInfo
                // is left as it was passed in.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(msgResponse);
            }

            // Callers must check TotalStatus before relying on deviceInfo, since a failed call
            // still returns normally.
            return retStatus;
        }

        /// <summary>
        /// 確認
        /// </summary>
        /// <param name="reqConfirm">ロジック層に渡す引数 確認要求情報</param>
        /// <param name="resConfirm">ロジック層からの応答 確認応答情報SDKIF版</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //AppReqExtConfirmの作成
            AppReqExtConfirm msgRequest = ConfirmParameter.ToReqMessage(reqConfirm);
            msgRequest.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //メソッド呼出(set部はなし)
            AppResExtConfirm msgResponse =
                new AppResExtConfirm();

            //リターンするステータス情報
            StatusInfo retStatus = new StatusInfo();
            retStatus.TotalStatus = "1";

            //ロジック呼出
            AddErrorInfo(m_Main.AppReqExtConfirm(msgRequest, ref msgResponse), ref retStatus);

            //ResとResSdkIFのパラメータを比較し、実行結果の取得を行う
            if (retStatus.TotalStatus.Equals("1"))
            {
                // As in GetDeviceInfo, resConfirm is overwritten only when the status stayed "1"
                // and otherwise keeps the caller's value.
                resConfirm = ConfirmParameter.ToResSdkIF(msgResponse);
            }


            return retStatus;
        }

        /// <summary>
        /// 画面遷移
        /// </summary>
        /// <param name="reqChangeScreen">CcomponentChange要求情報</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //AppReqExtChangeScreenの作成
            AppReqExtChangeScreen msgRequest = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            msgRequest.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //メソッド呼出(set部はなし)
            AppResExtChangeScreen msgResponse =
                new AppResExtChangeScreen();

            //リターンするステータス情報
            StatusInfo retStatus = new StatusInfo();
            // The preset "1" survives unless the reply status is present and differs from "1".
            retStatus.TotalStatus = "1";

            //ロジック呼出
            AddErrorInfo(m_Main.AppReqExtChangeScreen(msgRequest, ref msgResponse), ref retStatus);

            // ChangeScreen converts nothing from msgResponse, so the returned status is the
            // caller's only outcome of the screen change.
            return retStatus;
        }
    }
}
