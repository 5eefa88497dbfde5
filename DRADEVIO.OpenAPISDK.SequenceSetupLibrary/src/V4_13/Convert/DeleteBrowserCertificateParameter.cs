using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of DeleteBrowserCertificateParameter
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private DeleteBrowserCertificateParameter() { }

        /// <summary>
        /// Convert external IF ReqDeleteBrowserCertificate to internal IF AppReqExtDeleteBrowserCertificate
        /// </summary>
        /// <param name="input">ReqDeleteBrowserCertificate</param>
        /// <returns>AppReqExtDeleteBrowserCertificate</returns>
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}
            };

            // The certificate ID is the only value carried over. Every other member of the new
            // internal request keeps its constructor default.
            AppReqExtDeleteBrowserCertificate result = new AppReqExtDeleteBrowserCertificate();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // Add process is not required because there is only one parameter.
            copyVal.CopyTo(true, parameters, input, result);

            // CopyTo receives true because this is the request direction. The internal message is
            // filled from the public request.
            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
