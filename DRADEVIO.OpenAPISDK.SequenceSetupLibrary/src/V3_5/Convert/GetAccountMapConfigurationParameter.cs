/*
 * Converts account map configuration reads between the kit's types and the device message types,
 * in both directions. ToReqMessage builds the outgoing read request from a one-row path table,
 * calling CopyTo in request mode. ToResSdkIF turns the device's reply into the kit response from a
 * five-row table in response mode. Each method creates its own table, target object and CopyValue,
 * so no state passes between the two calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// Holds only static converters and no fields.
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        #region Constructor

        /// <summary>
        /// The private constructor stops instances from being made; callers use the static methods.
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Builds the request for reading account map configuration, carrying only the application
        /// registration.
        /// </summary>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage( ReqGetAccountMapConfiguration input )
        {
            // There is a single row, so the registration is the only field carried into the
            // request.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
             };

            // Created empty, so every request field without a row in the table keeps its default.
            AppReqExtGetAccountMapConfiguration AppReqExtGetAccountMapConfiguration = new AppReqExtGetAccountMapConfiguration();

            CopyValue oCopyValue = new CopyValue();

            // True selects the request direction, reading input and writing the new message.
            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtGetAccountMapConfiguration );

            // Returns the filled request message to the caller.
            return AppReqExtGetAccountMapConfiguration;
        }

        /// <summary>
        /// Converts the account map configuration response, copying currency, unit size, document
        /// sizes, scan form and configuration.
        /// </summary>
        public static ResGetAccountMapConfiguration ToResSdkIF( AppResExtGetAccountMapConfiguration input )
        {
            // Each row maps one top-level property of the reply, so a new kit response field
            // copies only once a matching row is added here.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };

            // This new kit response is the copy target and also the return value.
            ResGetAccountMapConfiguration ResGetAccountMapConfiguration = new ResGetAccountMapConfiguration();

            // Each call gets its own copier, so the request and response conversions never share
            // one.
            CopyValue oCopyValue = new CopyValue();

            // Fields missing from this five-row table stay at the kit type's defaults.
            oCopyValue.CopyTo( false, ParameterTable, input, ResGetAccountMapConfiguration );

            // Returns the response that CopyTo filled.
            return ResGetAccountMapConfiguration;
        }


        #endregion Methods
    }
}
