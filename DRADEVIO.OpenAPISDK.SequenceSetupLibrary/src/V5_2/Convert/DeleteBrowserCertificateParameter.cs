/*
 * Converts an SDK request to delete a browser certificate into the device message type. It copies
 * only the certificate identifier, through a one-row path table handed to CopyValue.CopyTo with
 * true as the first argument.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Private constructor, so the class is only reached through ToReqMessage.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(
            ReqDeleteBrowserCertificate input
            )
        {
            // The field name is identical on both sides. Only the leading type name differs
            // between the message column and the SDK column.
            string[,] parameters =
            {
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate conv = new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

    }
}
