/*
 * Converts the connect operation both ways: ToReqMessage builds an internal connect message from
 * an SDK request, and ToResSdkIF builds an SDK response from the internal reply. Each method
 * declares a two-column table, with the message-side path first and the SDK-side path second. It
 * hands that table to a new CopyValue along with a direction flag. The methods share no fields, so
 * neither depends on the other having run.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converter for the connect operation, covering both the request and its response.
    /// </summary>
    class ExecuteConnectParameter
    {
        /// <summary>
        /// Private so the class stays a holder of static conversion methods.
        /// </summary>
        private ExecuteConnectParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect input)
        {

            // The connection pattern and the execution-status notification setting travel with the
            // application registration.
            string[,] AppReqExtExecuteConnect_ReqExecuteConnect = new string[,] {
                                                {"AppReqExtExecuteConnect.ApplicationRegistration", "ReqExecuteConnect.ApplicationRegistration"},
                                                {"AppReqExtExecuteConnect.ConnectionPattern", "ReqExecuteConnect.ConnectionPattern"},
                                                {"AppReqExtExecuteConnect.NotifyExecutionStatus", "ReqExecuteConnect.NotifyExecutionStatus"}
                                        };


            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();
            CopyValue copyValue = new CopyValue();
            // true is passed by every ToReqMessage in these converters. The table still lists the
            // message path first even though data flows from SDK to message, so only this boolean
            // differs from the response calls.
            copyValue.CopyTo(true, AppReqExtExecuteConnect_ReqExecuteConnect, input, output);


            return output;

        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
        {

            // The source paths in this table start with "AppResExecuteConnect" instead of the
            // "AppResExtExecuteConnect" form that every other table in these converters uses.
            string[,] ResExecuteConnect_AppResExtExecuteConnect = new string[,] {
                                                    { "AppResExecuteConnect.Result", "ResExecuteConnect.Result" },
                                                    { "AppResExecuteConnect.ConnectionResult", "ResExecuteConnect.ConnectionResult" }
                                        };

            SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect resExecuteConnect = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();
            CopyValue copyValue = new CopyValue();
            // Like every response conversion here, this passes false, and a new target object is
            // created for each call.
            copyValue.CopyTo(false, ResExecuteConnect_AppResExtExecuteConnect, input, resExecuteConnect);

            return resExecuteConnect;

        }
    }
}
