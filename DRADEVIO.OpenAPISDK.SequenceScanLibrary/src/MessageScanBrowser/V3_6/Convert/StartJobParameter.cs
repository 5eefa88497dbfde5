/*
 * Converts the SDK's ReqStartJob into the 3.6 message library's AppReqExtStartJob. It builds a
 * type-qualified name table and passes it to CopyValue.CopyTo with true, because the input is the
 * right-column type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    class StartJobParameter
    {
        private StartJobParameter()
        {
        }
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // Nine same-named properties, covering job type, preview, scan, control-file,
            // image-transfer and box settings.
            string[,] corresp = 
			{ 
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType","ReqStartJob.StartJobType"},
                { "AppReqExtStartJob.Preview","ReqStartJob.Preview"},
                { "AppReqExtStartJob.ScanSetting","ReqStartJob.ScanSetting"},
                { "AppReqExtStartJob.ControlFileSetting","ReqStartJob.ControlFileSetting"},
                { "AppReqExtStartJob.ImageTransferProtocolSetting","ReqStartJob.ImageTransferProtocolSetting"},
                { "AppReqExtStartJob.BoxSetting","ReqStartJob.BoxSetting"}
            };

            AppReqExtStartJob output = new AppReqExtStartJob();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
