/*
 * Translates an execute-connect call between the toolkit request and response types and the device
 * message types. Each method builds a table of path pairs, creates an empty target object and
 * hands both objects to a fresh CopyValue, which fills the target from the source. The two methods
 * share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Static-only converter for the execute-connect request and its response.
    /// </summary>
    class ExecuteConnectParameter
    {
        /// <summary>
        /// The private constructor leaves the two static methods as the only way to use this type.
        /// </summary>
        private ExecuteConnectParameter() { }

        /// <summary>
        /// Carries the application registration, connection pattern and execution-status
        /// notification setting to the device request.
        /// </summary>
        public static MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ToReqMessage(SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect input)
        {
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtExecuteConnect.ApplicationRegistration",
                    "ReqExecuteConnect.ApplicationRegistration",
                },
                {
                    "AppReqExtExecuteConnect.ConnectionPattern",
                    "ReqExecuteConnect.ConnectionPattern",
                },
                {
                    "AppReqExtExecuteConnect.NotifyExecutionStatus",
                    "ReqExecuteConnect.NotifyExecutionStatus",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ret = new MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();

            CopyValue copyValue = new CopyValue();
            // true marks the request direction, as in every ToReqMessage in these files; a field
            // not named in the table is not listed for copying into the message.
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }

        /// <summary>
        /// Maps the device's overall result and its connection result back onto the toolkit
        /// response.
        /// </summary>
        public static SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect ToResSdkIF(MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
        {
            // Rows keep the message path first and the toolkit path second, the same column order
            // as the request table; only the flag passed to CopyTo differs between the directions.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppResExecuteConnect.Result",
                    "ResExecuteConnect.Result",
                },
                {
                    "AppResExecuteConnect.ConnectionResult",
                    "ResExecuteConnect.ConnectionResult",
                },
            };

            SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect ret = new SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ExtOption, input, ret);

            return ret;
        }
    }
}
