/*
 * Converts the account-map-configuration exchange. ToReqMessage copies the application
 * registration from the SDK request into the MessageSetup5_2Library
 * AppReqExtGetAccountMapConfiguration. ToResSdkIF copies five reply sections (currency unit, unit
 * size, document size list, scan account form and configuration) into the SDK's
 * ResGetAccountMapConfiguration. Both methods create a fresh output object and a fresh CopyValue
 * on each call, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"},
            };
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            // Called with true, as the request converters are; the response converter below passes
            // false.
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SDKSequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five rows, one per reply section; the first column keeps the message-library type
            // name and the second the SDK type name, as in the request table above.
            string[,] ParameterTable =
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };
            SDKSequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new SDKSequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
