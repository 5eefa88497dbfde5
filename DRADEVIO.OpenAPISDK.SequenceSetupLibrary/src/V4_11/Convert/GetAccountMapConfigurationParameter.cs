/*
 * Converts the get-account-map-configuration exchange. ToReqMessage maps one field from the SDK
 * request to the request message with the flag set to true. ToResSdkIF maps five fields,
 * CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and Configuration, from the response
 * message to the SDK response with the flag set to false. Each call builds its own table, target
 * and CopyValue, so the two methods share no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // One row: only ApplicationRegistration is named for the request. The second column's
            // string is passed to CopyTo exactly as written.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtGetAccountMapConfiguration.ApplicationRegistration",
                    "ReqGetAccoountMapConfiguration.ApplicationRegistration",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ret = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            CopyValue copyValue = new CopyValue();
            // True matches the flag used by every request conversion here.
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }

        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five rows. Each message-side path is paired with the SDK-side path that has the same
            // leaf name.
            string[,] ExtOption = new string[,]
            {
                {
                   "AppResExtGetAccountMapConfiguration.CurrencyUnit",
                    "ResGetAccountMapConfiguration.CurrencyUnit",
                },
                {
                    "AppResExtGetAccountMapConfiguration.UnitSize",
                    "ResGetAccountMapConfiguration.UnitSize",
                },
                {
                    "AppResExtGetAccountMapConfiguration.DocumentSizeList",
                    "ResGetAccountMapConfiguration.DocumentSizeList",
                },
                {
                    "AppResExtGetAccountMapConfiguration.ScanAccountForm",
                    "ResGetAccountMapConfiguration.ScanAccountForm",
                },
                 {
                   "AppResExtGetAccountMapConfiguration.Configuration",
                    "ResGetAccountMapConfiguration.Configuration",
                },
            };

            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ret = new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            CopyValue copyValue = new CopyValue();
            // The response direction passes false, with the column order unchanged from the
            // request table.
            copyValue.CopyTo(false, ExtOption, input, ret);

            return ret;
        }
    }
}
