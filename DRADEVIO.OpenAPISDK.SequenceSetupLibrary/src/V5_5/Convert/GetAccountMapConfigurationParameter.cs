/*
 * Converts account-map configuration calls in both directions between the SequenceSetup types and
 * the message-library types. ToReqMessage copies the SDK request into a new request message, and
 * ToResSdkIF copies a response message into a new SDK result. Both methods describe their field
 * pairs in a string table and leave the copying to a fresh CopyValue. They differ only in the
 * table and in the direction flag.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// GetAccountMapConfigurationParameter
        /// </summary>
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// Converts OpenAPISDK SequenceSetup Library inherited class
        /// to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.
        AppReqExtGetAccountMapConfiguration ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // A single row means the request carries only its application registration across.
            string[,] conv = new string[,]
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", 
                 "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
                   };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.
            AppReqExtGetAccountMapConfiguration result =
                 new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.
                     AppReqExtGetAccountMapConfiguration();
            CopyValue copyVal = new CopyValue();
            // true marks the SequenceSetup-to-message direction, although the table's left column
            // still names the message-side type.
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// Converts OpenAPISDK Message Setup 5.5 Library inherited class
        /// to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.
        ResGetAccountMapConfiguration ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five rows map the response fields to the SDK result fields of the same names.
            string[,] conv = new string[,] 
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", 
                 "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", 
                 "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", 
                 "ResGetAccountMapConfiguration.DocumentSizeList"}, 
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", 
                 "ResGetAccountMapConfiguration.ScanAccountForm"}, 
                {"AppResExtGetAccountMapConfiguration.Configuration", 
                 "ResGetAccountMapConfiguration.Configuration"}
            };

            // A new result is created on each call, so callers never share a converted object.
            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration result =
                 new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            CopyValue copyVal = new CopyValue();
            // false selects the message-to-SequenceSetup direction for the same table layout.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}
