/*
 * Converts the confirm-start-job exchange between the 3.6 message library and the SequenceScan
 * interface. ToReqSdkIF copies a DevReqExtConfirmStartJob into a new ReqConfirmStartJob, and
 * ToResMessage copies the SDK's ResConfirmStartJob into a new DevResExtConfirmStartJob. Both rely
 * on CopyValue.CopyTo and a table of type-qualified property names, with false for the request
 * direction and true for the response direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventConfirmStartJobParameter
    {
        public EventConfirmStartJobParameter()
        {
        }
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // The request carries Preview alongside the user, session and registration data; left
            // column is the input type.
            string[,] corresp = 
			{ 
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
			};

            ReqConfirmStartJob output = new ReqConfirmStartJob();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
		public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // Result and DisplayError are the whole response; the left column is the output type,
            // hence true below.
            string[,] corresp = 
			{ 
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };

            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
