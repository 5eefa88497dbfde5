/*
 * Converts the account-map request into the message library and the response back into the SDK,
 * each through a CopyValue path table. The request carries ApplicationRegistration and
 * SpecialUserType. The response carries Result, SpecialUserType and AccountMap, so SpecialUserType
 * appears in both directions.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetAccountMapParameter
    {
        private GetAccountMapParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {

            // Both rows keep the message-side path in the first column, matching the response
            // table below even though the data flows the other way.
            var apiInput = new string[,] {
			{ "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
			{ "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);


            return apiCData;

        }


        /// <summary>
        /// In the response direction false is passed to CopyTo, and the returned SDK object is
        /// newly built on each call.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {

            var apiInput = new string[,] {
			{ "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
			{ "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
			{ "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);



            return sdkIF;

        }
    }
}
