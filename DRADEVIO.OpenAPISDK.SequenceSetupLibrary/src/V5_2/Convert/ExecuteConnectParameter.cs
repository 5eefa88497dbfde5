/*
 * Converts an SDK execute-connect request into the device message, and the device's
 * execute-connect response back into the SDK response. Each direction builds a path table, creates
 * an empty target and calls CopyValue.CopyTo. The request side passes true and carries three
 * fields. The response side passes false and carries Result and ConnectionResult.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class ExecuteConnectParameter
    {
        private ExecuteConnectParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ToReqMessage(
            ReqExecuteConnect input
            )
        {
            // Three rows: the application registration, the connection pattern and the
            // execution-status notification setting. Each row uses the same field name on both
            // sides.
            string[,] parameters =
            {
                {"AppReqExtExecuteConnect.ApplicationRegistration", "ReqExecuteConnect.ApplicationRegistration"},
                {"AppReqExtExecuteConnect.ConnectionPattern", "ReqExecuteConnect.ConnectionPattern"},
                {"AppReqExtExecuteConnect.NotifyExecutionStatus", "ReqExecuteConnect.NotifyExecutionStatus"}
            };

            MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect conv = new MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        public static ResExecuteConnect ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input
            )
        {
            // Two rows for the response. Their left-hand entries are the message-side paths read
            // from input.
            string[,] parameters =
            {
                {"AppResExecuteConnect.Result", "ResExecuteConnect.Result"},
                {"AppResExecuteConnect.ConnectionResult", "ResExecuteConnect.ConnectionResult"}
            };

            ResExecuteConnect conv = new ResExecuteConnect();
            // The filled SDK object is returned as is. This method adds no checks on Result.
            new CopyValue().CopyTo(false, parameters, input, conv);
            return conv;
        }
    }
}
