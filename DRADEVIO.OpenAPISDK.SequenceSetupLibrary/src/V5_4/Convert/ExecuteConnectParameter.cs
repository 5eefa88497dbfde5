/*
 * Converts the execute-connect exchange: ToReqMessage builds the message from the SDK request, and
 * ToResSdkIF builds the SDK result from the response message. Each method creates its own selector
 * table, an empty target and a new CopyValue, then makes one CopyTo call. The methods share no
 * state and can be used independently.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;
    using System.Collections.Generic;


    using AppReqExtExecuteConnect = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect;
    using AppResExtExecuteConnect = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect;
    using ReqExecuteConnect = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect;
    using ResExecuteConnect = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class ExecuteConnectParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private ExecuteConnectParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for application cooperation request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqExecuteConnect</param>
        /// <returns>AppReqExtExecuteConnect</returns>
        public static AppReqExtExecuteConnect ToReqMessage(ReqExecuteConnect input)
        {
            // Three rows carry ApplicationRegistration, ConnectionPattern and
            // NotifyExecutionStatus from the SDK request into the message.
            string[,] selector =
            {
                {"AppReqExtExecuteConnect.ApplicationRegistration", "ReqExecuteConnect.ApplicationRegistration"},
                {"AppReqExtExecuteConnect.ConnectionPattern", "ReqExecuteConnect.ConnectionPattern"},
                {"AppReqExtExecuteConnect.NotifyExecutionStatus", "ReqExecuteConnect.NotifyExecutionStatus"}
            };

            AppReqExtExecuteConnect output = new AppReqExtExecuteConnect();
            CopyValue copyValue = new CopyValue();
            // Passes true for the request direction. The new AppReqExtExecuteConnect is returned
            // with the three listed properties as CopyTo set them.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]
        
        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converting function to SDK API parameter from application cooperation response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtExecuteConnect</param>
        /// <returns>ResExecuteConnect</returns>
        public static ResExecuteConnect ToResSdkIF(AppResExtExecuteConnect input)
        {
            // Two rows name Result and ConnectionResult. The first column holds the message-side
            // path and the second the ResExecuteConnect path.
            string[,] selector =
            {
                {"AppResExecuteConnect.Result", "ResExecuteConnect.Result"},
                {"AppResExecuteConnect.ConnectionResult", "ResExecuteConnect.ConnectionResult"}
            };

            ResExecuteConnect output = new ResExecuteConnect();
            CopyValue copyValue = new CopyValue();
            // Passes false for the response direction. The new ResExecuteConnect is returned as
            // CopyTo leaves it.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}
