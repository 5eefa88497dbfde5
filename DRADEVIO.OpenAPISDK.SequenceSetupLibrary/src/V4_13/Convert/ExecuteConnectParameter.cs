using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of ExecuteConnectParameter
    /// </summary>
    internal class ExecuteConnectParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private ExecuteConnectParameter() { }

        /// <summary>
        /// Convert external IF ReqExecuteConnect to internal IF AppReqExtExecuteConnect
        /// </summary>
        /// <param name="input">ReqExecuteConnect</param>
        /// <returns>AppReqExtExecuteConnect</returns>
        public static AppReqExtExecuteConnect ToReqMessage(ReqExecuteConnect input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtExecuteConnect.ApplicationRegistration", "ReqExecuteConnect.ApplicationRegistration"},
                {"AppReqExtExecuteConnect.ConnectionPattern", "ReqExecuteConnect.ConnectionPattern"},
                {"AppReqExtExecuteConnect.NotifyExecutionStatus", "ReqExecuteConnect.NotifyExecutionStatus"}
            };

            // Connection pattern and execution-status notification travel together with the
            // registration in one internal connect request.
            AppReqExtExecuteConnect result = new AppReqExtExecuteConnect();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // True selects the request direction, so values flow from the public request into the
            // internal message.
            copyVal.CopyTo(true, parameters, input, result);

            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtExecuteConnect to external IF ResExecuteConnect
        /// </summary>
        /// <param name="input">AppResExtExecuteConnect</param>
        /// <returns>ResExecuteConnect</returns>
        public static ResExecuteConnect ToResSdkIF(AppResExtExecuteConnect input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppResExecuteConnect.Result", "ResExecuteConnect.Result"},
                {"AppResExecuteConnect.ConnectionResult", "ResExecuteConnect.ConnectionResult"}
            };

            // The result and the connection result are the only reply values exposed to the public
            // interface.
            ResExecuteConnect result = new ResExecuteConnect();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // The internal-side names in this table are resolved by CopyTo. Any row that does not
            // resolve leaves that target field at its default.
            copyVal.CopyTo(false, parameters, input, result);

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
