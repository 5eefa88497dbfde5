/*
 * Builds the message-library request for deleting a browser certificate from the SDK request,
 * copying only CertificateID through CopyValue's path table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {

            var apiInput = new string[,] {
			{ "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            var copy = new CopyValue();
            // Passing true is what every ToReqMessage in these converters does; the response
            // converters pass false with the same column order.
            copy.CopyTo(true, apiInput, input, apiCData);



            return apiCData;

        }
    }
}
