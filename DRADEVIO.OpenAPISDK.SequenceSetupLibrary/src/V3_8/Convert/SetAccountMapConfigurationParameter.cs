/*
 * Maps a ReqSetAccountMapConfiguration request onto a new AppReqExtSetAccountMapConfiguration
 * message. The static ToReqMessage builds a six-row table of member paths, creates the output and
 * lets one CopyValue.CopyTo call move the values. No member is assigned by hand afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetAccountMapConfigurationParameter
    {

        /// <summary>
        /// The constructor is private and empty, so the class is reached only through its static
        /// method.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetAccountMapConfiguration to AppReqExtSetAccountMapConfiguration.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // Six rows, each with the message member on the left and the request member on the
            // right: registration, currency unit, unit size, document size list, scan account form
            // and configuration. A further member would be added as another row in the same
            // left/right order.
            string[,] table = new string[,] {
				{ "AppReqExtSetAccountMapConfiguration.ApplicationRegistration",	"ReqSetAccoountMapConfiguration.ApplicationRegistration"},
				{ "AppReqExtSetAccountMapConfiguration.CurrencyUnit",				"ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize",					"ReqSetAccoountMapConfiguration.UnitSize" },
				{ "AppReqExtSetAccountMapConfiguration.DocumentSizeList",			"ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm",			"ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration",				"ReqSetAccoountMapConfiguration.Configuration" }
			};

            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();
            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, table, input, output);
			
			return output;
		}
    }
}
