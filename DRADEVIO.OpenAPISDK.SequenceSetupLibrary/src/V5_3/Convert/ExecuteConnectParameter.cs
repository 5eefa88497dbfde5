/*
 * Converts the execute-connect exchange in both directions. The SDK request becomes a
 * message-library request carrying ApplicationRegistration, ConnectionPattern and
 * NotifyExecutionStatus. The reply becomes the SDK response, with rows for Result and
 * ConnectionResult. Both methods follow the same table-driven copy through CopyValue and differ
 * only in the direction flag.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class ExecuteConnectParameter
    {
        private ExecuteConnectParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect input)
		{
			// There are three rows, one per request field sent to the device. A fresh output
			// object is created on every call.
			string[,] ArrExchange ={	{"AppReqExtExecuteConnect.ApplicationRegistration","ReqExecuteConnect.ApplicationRegistration"},
										{"AppReqExtExecuteConnect.ConnectionPattern","ReqExecuteConnect.ConnectionPattern"},
										{"AppReqExtExecuteConnect.NotifyExecutionStatus","ReqExecuteConnect.NotifyExecutionStatus"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();
				CopyValue cv = new CopyValue();
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
		{
			string[,] ArrExchange ={	{"AppResExecuteConnect.Result","ResExecuteConnect.Result"},
										{"AppResExecuteConnect.ConnectionResult","ResExecuteConnect.ConnectionResult"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();
				CopyValue cv = new CopyValue();
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
