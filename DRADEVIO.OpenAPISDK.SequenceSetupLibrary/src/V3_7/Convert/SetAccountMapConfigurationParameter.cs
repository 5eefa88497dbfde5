/*
 * Converts an SDK account-map-configuration request into its message form through a single
 * table-driven copy. No field is set by hand afterwards, so anything missing from the table is
 * left as the freshly constructed output holds it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetAccountMapConfigurationParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        #endregion

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // There are six rows, covering application registration, currency unit, unit size,
            // document size list, scan account form and configuration. The left column names the
            // message-side path and the right column names the request-side path. A group that has
            // no row here is not transferred.
            string[,] ParameterTable = { 
		        {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
		        {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
		        {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
		        {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
		        {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
		        {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            CopyValue Copier = new CopyValue();

            // The request-direction converters in this folder all pass true as the first argument.
            // The response converter passes false.
            Copier.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
