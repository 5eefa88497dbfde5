/*
 * Converts the IF ReqStartJob into the message-library AppReqExtStartJob. It builds a member-pair
 * table, creates an empty AppReqExtStartJob and lets CopyValue.CopyTo fill it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// ジョブ開始時のパラメータを変換する
    /// </summary>
    class StartJobParameter
    {
        /// <summary>
        /// The private constructor prevents instances, so the class is reached only through its
        /// static ToReqMessage.
        /// </summary>
        private StartJobParameter()
        {
        }

        /// <summary>
        /// ジョブ開始要求を、MessageLibraryの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // Nine sections are listed, from ApplicationRegistration through BoxSetting. A
            // ReqStartJob member without a row here is not named to CopyTo. The first column is
            // the message-library type, here the output.
            string[,] relationship = new string[,] {
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
                {"AppReqExtStartJob.User", "ReqStartJob.User"},
                {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
                {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"},
                {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
                {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
                {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
                {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"}
            };

            AppReqExtStartJob output = new AppReqExtStartJob();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the target.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
