/*
 * Converts the account map configuration exchange in both directions by handing path tables to
 * CopyValue. ToReqMessage fills a new 5.2 request message from the SDK request with the CopyTo
 * flag set to true, and ToResSdkIF fills a new SDK reply from the received message with the flag
 * set to false. Each method builds its own table, target object and CopyValue, so the two share no
 * state and can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the account map configuration request and its reply.
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor stops instances from being made, so the class is used only
        /// through its static methods.
        /// </summary>
        private GetAccountMapConfigurationParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {

            // The SDK-side path is spelled "ReqGetAccoountMapConfiguration" and must stay that way
            // to match the paths CopyValue resolves.
            var apiInput = new string[,] {
			{ "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration" }
};

            // Only ApplicationRegistration is mapped, so this is the one value the request
            // carries.
            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);


            return apiCData;

        }


        /// <summary>
        /// Both columns keep the message path first; the false flag, not the column order, makes
        /// CopyTo read from input and write into sdkIF.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {

            // Each configuration section is copied whole under the same name.
            var apiInput = new string[,] {
			{ "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit" },
			{ "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize" },
			{ "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList" },
			{ "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm" },
			{ "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);



            return sdkIF;

        }
    }
}
