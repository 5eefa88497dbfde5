/*
 * Builds the message library's start-job request from the SDK's ReqStartJob. It creates an empty
 * AppReqExtStartJob and fills it with one CopyValue.CopyTo call driven by a table of nine
 * member-path pairs. The constructor is private, so callers use only the static ToReqMessage.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// StartJobクラス。
    /// </summary>
    class StartJobParameter
    {

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        private StartJobParameter() { }

        /// <summary>
        /// IF(AppSDK)型からIRQ型(AppReq)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // Nine rows, the largest request map in this document. They cover preview, scan,
            // control-file, image-transfer and box settings besides the session members; each new
            // member of ReqStartJob needs a row here to be named to CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"}
            };

            AppReqExtStartJob output = new AppReqExtStartJob();
            CopyValue cv = new CopyValue();
            // true, since the input is the second-column SDK type.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }
    }
}
