/*
 * Builds an AppReqExtSetAccountMap message from a ReqSetAccountMap request. The static
 * ToReqMessage fills a new output through a single CopyValue.CopyTo call driven by a three-row
 * member table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetAccountMapParameter
    {

        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetAccountMap to AppReqExtSetAccountMap.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
			// Rows pair the message member (left) with the request member (right): registration,
			// special user type and the account map itself.
			string[,] table = new string[,] {
				{"AppReqExtSetAccountMap.ApplicationRegistration",	"ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType",			"ReqSetAccountMap.SpecialUserType"},
				{"AppReqExtSetAccountMap.AccountMap",				"ReqSetAccountMap.AccountMap"}
			};

            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, table, input, output);
			
			return output;
		}
    }
}
