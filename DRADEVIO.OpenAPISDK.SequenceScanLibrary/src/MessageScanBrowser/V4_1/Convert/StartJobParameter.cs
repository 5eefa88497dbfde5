/*
 * Converts the SDK's ReqStartJob into the message library's AppReqExtStartJob, the request that
 * starts a job on the device. ToReqMessage creates the message object and lets CopyValue.CopyTo
 * move the nine listed members into it.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// Private, so callers cannot create instances; only the static ToReqMessage is used.
        /// </summary>
        private StartJobParameter()
        {
        }

        public static ReqParameter.AppReqExtStartJob ToReqMessage(SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob input)
        {
            // Nine rows, the longest request table in these files. It covers scan, preview,
            // control-file, image-transfer-protocol and box settings as well as the session and
            // identity members.
            string[,] parameterTable = {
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
            ReqParameter.AppReqExtStartJob output = new Message.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            // True because the message-library request is the target.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
