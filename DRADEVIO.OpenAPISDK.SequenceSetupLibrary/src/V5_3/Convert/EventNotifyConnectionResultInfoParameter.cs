/*
 * Converts the connection-result event report into the SDK report object, copying only
 * DeviceInformation.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class EventNotifyConnectionResultInfoParameter
    {
        private EventNotifyConnectionResultInfoParameter()
        {
        }

		/// <summary>
		/// Reports pass the same false flag as replies, because data flows from the message-library
		/// type into the SDK type.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input)
		{
			string[,] ArrExchange ={	{"DevRptExtNotifyConnectionResultInfo.DeviceInformation","RptNotifyConnectionResultInfo.DeviceInformation"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();
				CopyValue cv = new CopyValue();
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
