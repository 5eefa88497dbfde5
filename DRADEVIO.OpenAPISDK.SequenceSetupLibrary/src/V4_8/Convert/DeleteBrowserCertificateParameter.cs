/*
 * Converts an SDK request to delete a browser certificate into the message-library request object.
 * Only CertificateID is carried, through a one-row mapping table handed to CopyValue.CopyTo. No
 * response conversion is defined here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    /// <summary>
    /// DeleteBrowserCertificateé
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; the conversion is static.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// ReqDeleteBrowserCertificateõüDeleteBrowserCertificateé|ýðµÄ
        /// AppReqExtDeleteBrowserCertificate
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtDeleteBrowserCertificate</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate result = new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            string[,] mapping = {
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}
            };

            // true is the flag every ToReqMessage here uses, where the SDK object is the input.
            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }
    }
}
