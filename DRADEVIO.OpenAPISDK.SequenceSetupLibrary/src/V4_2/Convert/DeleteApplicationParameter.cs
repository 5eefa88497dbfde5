/*
 * Converts a delete-application request from the SDK type into the message-library type, and the
 * matching response back again. Both directions hand CopyValue a path table that names only the
 * ApplicationRegistration field on each side.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class DeleteApplicationParameter
    {
        private DeleteApplicationParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {

            // Each row pairs a message-side path with an SDK-side path. That column order stays
            // the same in both directions; only the boolean passed to CopyTo differs.
            var apiInput = new string[,] {
			{ "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);



            return apiCData;

        }

        /// <summary>
        /// In the response direction a fresh SDK object is built on every call, filled from the
        /// message object and returned to the caller.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {

            var apiInput = new string[,] {
			{ "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);



            return sdkIF;

        }
    }
}
