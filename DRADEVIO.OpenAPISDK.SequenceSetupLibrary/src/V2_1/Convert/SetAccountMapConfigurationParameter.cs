/*
 * Builds the MessageSetup5_2Library request that sets the account-map configuration from the SDK
 * request. Six properties are paired by name in one table: the application registration plus the
 * currency unit, unit size, document size list, scan account form and configuration blocks. They
 * are copied with a single CopyValue.CopyTo call onto a new target.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter() { }

        /// <summary>
        /// reqSetAccountConfiguration →　appReqAccountConfiguration
        /// </summary>
        /// <param name="input">reqSetAccountConfiguration</param>
        /// <returns>appReqAccountConfiguration</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // The five configuration rows use the same property names that
            // GetAccountMapConfigurationParameter maps from its response, so values read there map
            // back onto the same names here.
            string[,] ParameterTable = new string[,]{
                                        {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                                        {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                                        {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                                        {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                                        {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                                        {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"},
                                    };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            var CopyValue = new CopyValue();
            // The flag is true, as in every converter here where the library message is the one
            // being built.
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
