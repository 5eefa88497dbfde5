/*
 * Converts job-start confirmation data both ways. ToReqSdkIF turns a DevReqExtConfirmStartJob into
 * the IF ReqConfirmStartJob. ToResMessage turns an IF ResConfirmStartJob into a
 * DevResExtConfirmStartJob. Each method pairs members of the same name in a table and lets
 * CopyValue.CopyTo fill a newly created target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// ジョブ開始判定時のパラメーターを変換する
    /// </summary>
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// イベント要求のジョブ開始判定をIFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // The request carries five sections, including Preview. The first column always names
            // the message-library type, here the input.
            string[,] relationship = new string[,] {
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is false because the input is the message-library object.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }

        /// <summary>
        /// IFのイベント応答のジョブ開始判定の形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // The response lists only Result and DisplayError. The message-library name stays in
            // the first column even though it is now the output type.
            string[,] relationship = new string[,] {
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the output. With the columns
            // in fixed order, this flag is what tells the two directions apart.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
