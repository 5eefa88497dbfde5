/*
 * Converts the account-map configuration exchange in both directions. ToReqMessage turns the
 * external request into the internal request message, and ToResSdkIF turns the internal response
 * into the external result. Each method builds a table of member-path pairs, internal type first
 * and external type second, and passes it to a new CopyValue.CopyTo with the input and a new
 * output object. The request carries one mapped member and the response carries five.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of GetAccountMapConfigurationParameter
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// Convert external IF ReqGetAccountMapConfiguration to internal IF AppReqExtGetAccountMapConfiguration
        /// </summary>
        /// <param name="input">ReqGetAccountMapConfiguration</param>
        /// <returns>AppReqExtGetAccountMapConfiguration</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {

            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };

            // A new internal message is made per call, so repeated conversions never share output.
            AppReqExtGetAccountMapConfiguration result = new AppReqExtGetAccountMapConfiguration();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // True is passed for this external-to-internal direction. The column order is the same
            // as in ToResSdkIF, where the input and output swap and the flag is false.
            copyVal.CopyTo(true, parameters, input, result);

            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtGetAccountMapConfiguration to external IF ResGetAccountMapConfiguration
        /// </summary>
        /// <param name="input">AppResExtGetAccountMapConfiguration</param>
        /// <returns>ResGetAccountMapConfiguration</returns>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {

            // variables required for conversion
            string[,] parameters = {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };

            // Only the five members in the table are named to CopyTo, and any other member of the
            // result keeps whatever its constructor gave it unless CopyTo sets it.
            ResGetAccountMapConfiguration result = new ResGetAccountMapConfiguration();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // False is passed for this internal-to-external direction, with the internal response
            // as the source and the new external result as the target.
            copyVal.CopyTo(false, parameters, input, result);

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
