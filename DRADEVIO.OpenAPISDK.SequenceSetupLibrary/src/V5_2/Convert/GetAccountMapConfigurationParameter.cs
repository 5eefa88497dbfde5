/*
 * Converts an SDK request for the account-map configuration into the device message, and the
 * device's configuration response back into the SDK type. The request carries only
 * ApplicationRegistration, copied by CopyValue.CopyTo with true. The response carries five fields,
 * copied with false into a new SDK object: currency unit, unit size, document size list, scan
 * account form and configuration.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(
            ReqGetAccountMapConfiguration input
            )
        {
            // One row. The left entry is the message-side path and the right entry the SDK-side
            // path, as in the other tables.
            string[,] parameters =
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration conv = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        public static ResGetAccountMapConfiguration ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input
            )
        {
            // Five rows, each with the same field name on both sides. Fields left out of this
            // table are not copied into the SDK result.
            string[,] parameters =
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };

            // A fresh result object per call, filled by CopyTo and returned unchanged.
            ResGetAccountMapConfiguration conv = new ResGetAccountMapConfiguration();
            new CopyValue().CopyTo(false, parameters, input, conv);

            return (conv);
        }
    }
}
