/*
 * Converts the account-map configuration exchange in both directions: the SDK request onto the
 * MessageSetup5_2Library request, and the library response onto the SDK response. Each direction
 * declares a path table, creates an empty target and calls CopyValue.CopyTo once. The flag is true
 * when the library message is being built and false when it is being read. The request carries
 * only the application registration, while the response carries five configuration blocks.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// reqGetAccountConfiguration →　appReqAccountConfiguration
        /// </summary>
        /// <param name="input">reqGetAccountConfiguration</param>
        /// <returns>appReqAccountConfiguration</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // Single row pairing the library request's ApplicationRegistration with the SDK
            // request path in the second column.
            string[,] ParameterTable = new string[,]{
                        {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"},
                    };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            var CopyValue = new CopyValue();
            // CopyTo's result is not used, so ret is returned in whatever state the call left it.
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// appResGetAccoountConfiguration → resGetAccoountConfiguration
        /// </summary>
        /// <param name="input">appResGetAccoountCofiguration</param>
        /// <returns>resGetAccoountConfiguration</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five rows, from CurrencyUnit to Configuration, each pairing a response property with
            // the SDK property of the same name. ApplicationRegistration is not among them, unlike
            // in the request table.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                        {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                        {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                        {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                        {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            var CopyValue = new CopyValue();
            // The flag is false, matching the other response converters, where the library object
            // is the input.
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
