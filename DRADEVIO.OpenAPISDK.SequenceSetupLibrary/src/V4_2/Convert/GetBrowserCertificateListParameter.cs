/*
 * Converts the browser certificate list exchange through CopyValue path tables. ToReqMessage sends
 * only the certificate type from the SDK request in a new 5.2 request message. ToResSdkIF copies
 * the certificate details list, FunctionVersion and Result from the received message into a new
 * SDK reply. Nothing is shared between the two methods or across calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the browser certificate list request and its reply.
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Private, so no instance is ever created; only the static methods are used.
        /// </summary>
        private GetBrowserCertificateListParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {

            // CertificateType is the only filter sent with the request.
            var apiInput = new string[,] {
			{ "AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            var copy = new CopyValue();
            // true marks a request conversion: values are read from input and written into
            // apiCData.
            copy.CopyTo(true, apiInput, input, apiCData);


            return apiCData;

        }


        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {

            // FunctionVersion and Result are copied with the list so the caller can read them from
            // the SDK reply.
            var apiInput = new string[,] {
			{ "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
			{ "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion" },
			{ "AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            var copy = new CopyValue();
            // false reverses the direction. The whole details list is mapped by a single row, so
            // how its entries are copied is left to CopyValue.
            copy.CopyTo(false, apiInput, input, sdkIF);

            return sdkIF;

        }
    }
}
