/*
 * Converts a connect-execution request from the SDK interface type into the 5.2 message type, and
 * the message response back into the SDK response type. Both methods build a new output object and
 * let CopyValue.CopyTo fill it from a table of path pairs, passing true for the request direction
 * and false for the response direction.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class ExecuteConnectParameter
	{
		private ExecuteConnectParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect input)
		{
			// Three rows copy the registration, the connection pattern and the execution-status
			// notification setting; a field of ReqExecuteConnect not listed here does not reach
			// the message.
			string[,] CopyKeyArray = {
				{
					"AppReqExtExecuteConnect.ApplicationRegistration",
					"ReqExecuteConnect.ApplicationRegistration"
				}, {
					"AppReqExtExecuteConnect.ConnectionPattern",
					"ReqExecuteConnect.ConnectionPattern"
				}, {
					"AppReqExtExecuteConnect.NotifyExecutionStatus",
					"ReqExecuteConnect.NotifyExecutionStatus"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
		{
			// Result and ConnectionResult are the only values taken over from the response into
			// ResExecuteConnect.
			string[,] CopyKeyArray = {
				{
					"AppResExecuteConnect.Result",
					"ResExecuteConnect.Result"
				}, {
					"AppResExecuteConnect.ConnectionResult",
					"ResExecuteConnect.ConnectionResult"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
