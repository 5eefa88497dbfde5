/*
 * Converts the browser application certificate exchange through CopyValue path tables.
 * ToReqMessage copies ApplicationRegistration from the SDK request into a new 5.2 request message.
 * ToResSdkIF copies FileName, theSignedForm, FunctionVersion and Result back into a new SDK reply.
 * FileStream is not in the reply table and is passed across by plain assignment after the table
 * copy. Each call creates its own CopyValue and target object, so calls share no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the browser application certificate request and its reply.
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Private, so the class is reached only through its static conversions.
        /// </summary>
        private GetBrowserApplicationCertificateParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {

            var apiInput = new string[,] {
			{ "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }
};

            // The request object is new on every call, and the true flag copies from the SDK
            // request into it.
            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);


            return apiCData;

        }
        /// <summary>
        /// input must not be null, because input.FileStream is read directly after the table copy.
        /// Result travels with the data fields, so the caller reads the outcome from the returned
        /// SDK reply.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {

            // FileStream has no row here because it is assigned directly below.
            var apiInput = new string[,] {
			{ "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" },
			{ "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" },
			{ "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" },
			{ "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);
            // The same stream object is handed over, so the SDK reply and the message share it.
            sdkIF.FileStream = input.FileStream; 

            // The reply returned here carries the table fields and the shared stream.
            return sdkIF;

        }
    }
}
