/*
 * Maps the confirm-start-job request from the message library onto the SDK's ReqConfirmStartJob,
 * and the SDK's reply back onto the message library's response type. Both directions follow the
 * same steps: build a path-pair table, create an empty target, call CopyValue.CopyTo once, then
 * return the target. The request side passes false to CopyTo and the response side passes true.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// ConfirmStartJobパラメータクラス。
    /// </summary>
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventConfirmStartJobParameter() { }

        /// <summary>
        /// IRQ型(DevReq)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Five rows: the usual registration, device, user and session members plus Preview.
            // Only these members are named to CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
            };

            ReqConfirmStartJob output = new ReqConfirmStartJob();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// Turns the SDK's answer into the message library's response. Its map has just Result and
        /// DisplayError, and it passes true like the other SDK-to-message converters.
        /// </summary>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevResExtConfirmStartJob.Result",   "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError",    "ResConfirmStartJob.DisplayError" }
            };

            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();

            CopyValue cv = new CopyValue();
            // true, in contrast to the false passed by ToReqSdkIF for the opposite direction.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }
    }
}
