/*
 * Turns a connection-result report from the 5.2 message type into the SDK report type, copying
 * DeviceInformation through CopyValue.CopyTo into a new RptNotifyConnectionResultInfo; only this
 * direction is defined.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class EventNotifyConnectionResultInfoParameter
	{
		private EventNotifyConnectionResultInfoParameter()
		{
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo
			ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input)
		{
			string[,] CopyKeyArray = {
				{
					"DevRptExtNotifyConnectionResultInfo.DeviceInformation",
					"RptNotifyConnectionResultInfo.DeviceInformation"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();
			// false is passed here, as in the other conversions whose output is an SDK interface
			// object, while the request conversions pass true.
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
