/*
 * Converts an SDK account-map request into its message form by copying three member groups through
 * the path table: application registration, special user type and the account map itself.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetAccountMapParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetAccountMapParameter() { }

        #endregion

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Any member added to the request or message type needs a row here to be transferred,
            // since nothing is assigned by hand after the copy.
            string[,] ParameterTable = { 
		        {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
		        {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
		        {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            CopyValue Copier = new CopyValue();

            Copier.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
