/*
 * Converts the SDK's ReqStartJob into the device-side AppReqExtStartJob request. A nine-row path
 * table names every member that CopyValue.CopyTo is given to fill on a newly built output.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// The private constructor means the class is used only through its static method.
        /// </summary>
        private StartJobParameter()
        {

        }


        //ReqStartJob→AppReqExtStartJob
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob
            ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob input)
        {

            // The output AppReqExtStartJob paths are on the left and the ReqStartJob paths on the
            // right. Each path is a string, so a member renamed on either type must be renamed
            // here as well.
            string[,] assignToSelf = new string[,] {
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

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            CopyValue objCopyValue = new CopyValue();
            // This passes true, matching the output-first column order of the table above.
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }
    }
}
