/*
 * Builds the Message-library start-job request AppReqExtStartJob from the SD ReqStartJob. Its
 * private constructor prevents instances. The static ToReqMessage maps nine properties in one
 * CopyValue.CopyTo call, from session and user to the scan, control-file, image-transfer and box
 * settings.
 */
using System;
using System.Collections.Generic;
using ReqStartJobNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using AppReqExtStartJobNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// ジョブ開始要求情報に与える情報
    /// </summary>
    class StartJobParameter
    {
        /// <summary>
        /// ジョブ開始要求情報に与える情報
        /// </summary>
        private StartJobParameter()
        {

        }

        /// <summary>
        /// ジョブ開始要求情報に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられたジョブ開始要求情報に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与えるジョブ開始要求情報集約体</returns>
        public static AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(ReqStartJobNS.ReqStartJob input)
        {
            // This is the widest request table in this folder. A setting added to ReqStartJob
            // reaches CopyTo only once a row names it here, and the compiler does not catch a
            // misspelt path.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
                {"AppReqExtStartJob.User", "ReqStartJob.User"},
                {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
                {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"},
                {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
                {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
                {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
                {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"},
            };

            AppReqExtStartJobNS.AppReqExtStartJob ret;
            ret = new AppReqExtStartJobNS.AppReqExtStartJob();

            CopyValue cp = new CopyValue();
            // true for SD to Message, as in every ToReqMessage and ToMessage here.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}
