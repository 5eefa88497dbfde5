/*
 * Builds the message for a request to delete a browser certificate from the SDK request object.
 * The single method maps one property through a selector table and a new CopyValue, returning a
 * freshly created message. There is no response converter here, so nothing maps a reply back to
 * the SDK side.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;

    using AppReqExtDeleteBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate;
    using ReqDeleteBrowserCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for Under browser certificate deletion request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqDeleteBrowserCertificate</param>
        /// <returns>AppReqExtDeleteBrowserCertificate</returns>
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            // CertificateID is the only row, so it is the only property named for copying. The
            // message-side path comes first and the SDK-side path second, as in the other
            // converters.
            string[,] selector =
            {
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}
            };

            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // Passes true, the value used for every SDK-to-message conversion in these converters.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]
    }
}
