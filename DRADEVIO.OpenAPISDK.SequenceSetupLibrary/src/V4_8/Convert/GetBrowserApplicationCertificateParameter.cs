/*
 * Converts a browser application-certificate request from the SDK type to the message-library
 * type, and the response back. The request sends only the application registration. The response
 * copies FileName, theSignedForm, FunctionVersion and Result through the mapping table. It then
 * assigns FileStream directly, because that property has no row in the table. Both directions use
 * CopyValue.CopyTo, with true for the request and false for the response.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    /// <summary>
    /// GetBrowserApplicationCertificateé
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// ReqGetBrowserApplicationCertificateõüGetBrowserApplicationCertificateé|ýðµÄ
        /// AppReqExtGetBrowserApplicationCertificate
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetBrowserApplicationCertificate</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate result = new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            // One row: the certificate is looked up by application registration alone.
            string[,] mapping = {
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetBrowserApplicationCertificateõüResGetBrowserApplicationCertificateé|ýðµÄ
        /// GetBrowserApplicationCertificateé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetBrowserApplicationCertificate</param>
        /// <returns>Í:ResGetBrowserApplicationCertificate</returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate result = new SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            // FileStream is deliberately absent from these rows and is handled by the assignment
            // after the copy.
            string[,] mapping = {
                {"AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                {"AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                {"AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                {"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
            };

            new CopyValue().CopyTo(false, mapping, input, result);

            // input is dereferenced here, so a non-null response is required. The value is taken
            // as-is from the input property rather than passed through CopyValue.
            result.FileStream = input.FileStream;

            return result;
        }
    }
}
