/*
 * Builds the library's AppReqExtStartJob from the SDK's ReqStartJob. It hands a nine-row
 * property-name table and a new output object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// The private constructor prevents instantiation from outside; callers use the static
        /// method.
        /// </summary>
        private StartJobParameter()
        {
        }

        /// <summary>
        /// Nine properties are mapped, including ScanSetting, ControlFileSetting,
        /// ImageTransferProtocolSetting and BoxSetting. The output type is in the left column,
        /// paired with the true flag. A field missing from the table is never named to CopyTo.
        /// </summary>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"AppReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session","ReqStartJob.Session"},
                {"AppReqExtStartJob.User","ReqStartJob.User"},
                {"AppReqExtStartJob.StartJobType","ReqStartJob.StartJobType"},
                {"AppReqExtStartJob.Preview","ReqStartJob.Preview"},
                {"AppReqExtStartJob.ScanSetting","ReqStartJob.ScanSetting"},
                {"AppReqExtStartJob.ControlFileSetting","ReqStartJob.ControlFileSetting"},
                {"AppReqExtStartJob.ImageTransferProtocolSetting","ReqStartJob.ImageTransferProtocolSetting"},
                {"AppReqExtStartJob.BoxSetting","ReqStartJob.BoxSetting"},
            };

            AppReqExtStartJob output = new AppReqExtStartJob();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            return output;
        }
    }
}
