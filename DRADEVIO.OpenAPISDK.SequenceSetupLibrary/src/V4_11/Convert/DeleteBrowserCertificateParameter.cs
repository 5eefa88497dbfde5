/*
 * Builds the delete-browser-certificate request message from the SDK request by mapping one field
 * through a CopyValue path table with the flag set to true. There is no response converter here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // One row: the certificate ID is the only field named to CopyTo for this request.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtDeleteBrowserCertificate.CertificateID",
                    "ReqDeleteBrowserCertificate.CertificateID",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ret = new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }
    }
}
