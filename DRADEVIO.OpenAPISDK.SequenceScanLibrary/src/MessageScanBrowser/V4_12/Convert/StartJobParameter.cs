/*
 * Converts this library's ReqStartJob into the message library's AppReqExtStartJob for the
 * start-job instruction. Nine member pairs are passed to a new CopyValue: identity, job type,
 * preview, and the scan, control-file, image-transfer and box settings. The private constructor
 * means the class is used only through its static method.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// ジョブ開始指示_単項目入出力ユーティリティクラス
    /// </summary>
    internal class StartJobParameter
    {
        /// <summary>
        /// The private constructor prevents instances from being created outside the class.
        /// </summary>
        private StartJobParameter()
        {

        }
        /// <summary>
        /// 本ライブラリの要求内容からジョブ開始指示の要求内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの要求内容</param>
        /// <returns>ジョブ開始指示の要求内容</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(IF.ReqStartJobNS.ReqStartJob input)
        {
            // The message-side output is in column 0. A setting added to ReqStartJob reaches
            // CopyValue only if a row for it is added here.
            string[,] classList = { { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                                    { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                                    { "AppReqExtStartJob.User", "ReqStartJob.User" },
                                    { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                                    { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                                    { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                                    { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                                    { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                                    { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            // The flag is true because the input is the library-side type.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
