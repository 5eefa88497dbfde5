/*
 * Builds the account-map configuration message for the device from the SDK request, copying six
 * named members through a path table into a fresh message object.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// Converts the account-map configuration request: the currency and unit size, document sizes,
    /// scan account form and configuration.
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter() { }
        /// <summary>
        /// Static and stateless: each call builds its own table, message and CopyValue, so nothing
        /// carries over between calls.
        /// </summary>
        public static MSG.AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // The SDK-side paths are spelled ReqSetAccoountMapConfiguration, and the entries are
            // kept exactly as written.
            string[,] ParameterTable = {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration","ReqSetAccoountMapConfiguration.ApplicationRegistration"}
                , {"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccoountMapConfiguration.CurrencyUnit"}
                , {"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccoountMapConfiguration.UnitSize"}
                , {"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccoountMapConfiguration.DocumentSizeList"}
                , {"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccoountMapConfiguration.ScanAccountForm"}
                , {"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccoountMapConfiguration.Configuration"}
                };
            MSG.AppReqExtSetAccountMapConfiguration output = new MSG.AppReqExtSetAccountMapConfiguration();
            CopyValue cValue = new CopyValue();

            // The true flag selects the same SDK-to-message direction that the other request
            // converters use, while the reply converters pass false.
            cValue.CopyTo(true, ParameterTable, input, output);
            // Only the six listed members are filled, and every other member of the message keeps
            // the value its constructor gives it.
            return output;
        }
    }
}
