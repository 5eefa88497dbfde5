using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the execute-connect request and reply.
    /// </summary>
    class ExecuteConnectParameter
    {
        /// <summary>
        /// ExecuteConnectParameter
        /// </summary>
        private ExecuteConnectParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.
        AppReqExtExecuteConnect ToReqMessage(
            SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect input)
        {
            // Registration, connection pattern and the execution-status flag are the only fields
            // sent.
            string[,] conv = new string[,]
            {
                {"AppReqExtExecuteConnect.ApplicationRegistration", 
                 "ReqExecuteConnect.ApplicationRegistration"},
                {"AppReqExtExecuteConnect.ConnectionPattern", 
                 "ReqExecuteConnect.ConnectionPattern"},
                {"AppReqExtExecuteConnect.NotifyExecutionStatus", 
                 "ReqExecuteConnect.NotifyExecutionStatus"}
                   };

            MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.
            AppReqExtExecuteConnect result =
                 new MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.
                     AppReqExtExecuteConnect();
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResExecuteConnectNS.
        ResExecuteConnect ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
        {
            // These rows use the prefix "AppResExecuteConnect", while the input type is
            // AppResExtExecuteConnect.
            string[,] conv = new string[,] 
            {
                {"AppResExecuteConnect.Result", 
                 "ResExecuteConnect.Result"},
                {"AppResExecuteConnect.ConnectionResult", 
                 "ResExecuteConnect.ConnectionResult"}
            };

            SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect result =
                 new SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();

            CopyValue copyVal = new CopyValue();
            // Passing false copies the reply into the SDK object.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }

    }
}
