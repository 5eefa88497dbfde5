/*
 * Converts a delete-browser-certificate request from the SDK type into the message-library request
 * by copying the certificate ID through CopyValue.CopyTo, with the request flag true.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // The single row lists the message-library name first and the SDK name second, the
            // same column order every converter here uses.
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"},
                            };
            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output = new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
