using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the delete-browser-certificate request; it has no reply
    /// conversion.
    /// </summary>
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// DeleteBrowserCertificateParameter
        /// </summary>
        private DeleteBrowserCertificateParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.
        AppReqExtDeleteBrowserCertificate ToReqMessage(
            SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // Only the certificate ID is mapped, so any other field on the SDK request is not
            // sent.
            string[,] conv = new string[,]
            {
                {"AppReqExtDeleteBrowserCertificate.CertificateID", 
                 "ReqDeleteBrowserCertificate.CertificateID"}
                   };

            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.
            AppReqExtDeleteBrowserCertificate result =
                 new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.
                     AppReqExtDeleteBrowserCertificate();
            CopyValue copyVal = new CopyValue();
            // Passing true copies from the SDK request into the message.
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }
    }
}
