/*
 * Converts the confirm-before-job-start event. The incoming DevReqExtConfirmStartJob becomes a
 * ReqConfirmStartJob, and the caller's ResConfirmStartJob becomes the DevResExtConfirmStartJob
 * reply. Both methods pass a table of member pairs, with the message side in column 0, to a new
 * CopyValue together with the input and a newly created output.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// ジョブ開始前確認イベント通知_応答送信_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// ジョブ開始前確認イベント通知_応答受信から本ライブラリの要求内容に変換します。
        /// </summary>
        /// <param name="input">ジョブ開始前確認イベント通知_応答受信</param>
        /// <returns>本ライブラリの要求内容</returns>
        public static IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // There are five pairs. Preview is carried along with the session and identity
            // members.
            string[,] classList = { { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                                    { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                                    { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                                    { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                                    { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" } };

            CopyValue cpy = new CopyValue();
            IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            // The flag is false because the device-side request is the input.
            cpy.CopyTo(false, classList, input, output);
            return output;
        }

        /// <summary>
        /// 本ライブラリの応答内容からジョブ開始前確認イベント通知_応答送信の応答内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの応答内容</param>
        /// <returns>ジョブ開始前確認イベント通知_応答送信の応答内容</returns>
        public static MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // The reply carries only Result and DisplayError.
            string[,] classList = { { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                                    { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // The flag is true because the library-side response is the input.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
