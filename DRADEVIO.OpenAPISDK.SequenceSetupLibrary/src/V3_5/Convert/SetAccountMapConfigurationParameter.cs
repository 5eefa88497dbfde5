/*
 * Builds the outgoing account map configuration extension message from the SDK request. It fills a
 * new message from a six-row field table through CopyValue.CopyTo, and it converts in the request
 * direction only.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class SetAccountMapConfigurationParameter
    {
        #region Constructor

        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Builds the request that writes account map configuration, carrying registration,
        /// currency, unit size, document sizes, scan form and configuration.
        /// </summary>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage( ReqSetAccountMapConfiguration input )
        {
            // Each row pairs a message field (left) with the request field it is filled from
            // (right); the document size list goes through the same table as the single values.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
             };

            // A new message is created on each call, so the returned object is never shared with
            // an earlier result.
            AppReqExtSetAccountMapConfiguration AppReqExtSetAccountMapConfiguration = new AppReqExtSetAccountMapConfiguration();

            CopyValue oCopyValue = new CopyValue();

            // Passed as true because the object being filled is the one named in the left column.
            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtSetAccountMapConfiguration );

            return AppReqExtSetAccountMapConfiguration;
        }


        #endregion Methods
    }
}
