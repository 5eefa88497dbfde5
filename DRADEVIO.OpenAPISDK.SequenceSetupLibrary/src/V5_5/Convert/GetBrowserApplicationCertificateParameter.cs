/*
 * Converts browser application-certificate calls between the SequenceSetup types and the
 * message-library types. ToReqMessage sends only the application registration. ToResSdkIF copies
 * the file name, signed form, function version and result through a CopyValue table, then carries
 * the file stream over by direct assignment.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// GetBrowserApplicationCertificateParameter
        /// </summary>
        private GetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.
        AppReqExtGetBrowserApplicationCertificate ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // The left column names the message-side request field, and the right column names the
            // SequenceSetup field it is read from.
            string[,] conv = new string[,]
            {
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", 
                 "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
                   };

            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.
            AppReqExtGetBrowserApplicationCertificate result =
                 new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.
                     AppReqExtGetBrowserApplicationCertificate();
            CopyValue copyVal = new CopyValue();
            // true is the request direction flag, matching the other ToReqMessage methods.
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.
        ResGetBrowserApplicationCertificate ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.
                AppResExtGetBrowserApplicationCertificate input)
        {
            // FileStream is absent from these four rows because it is handled by its own
            // assignment after CopyTo.
            string[,] conv = new string[,] 
            {
                {"AppResExtGetBrowserApplicationCertificate.FileName", 
                 "ResGetBrowserApplicationCertificate.FileName"},
                {"AppResExtGetBrowserApplicationCertificate.theSignedForm", 
                 "ResGetBrowserApplicationCertificate.theSignedForm"},
                {"AppResExtGetBrowserApplicationCertificate.FunctionVersion", 
                 "ResGetBrowserApplicationCertificate.FunctionVersion"},
                {"AppResExtGetBrowserApplicationCertificate.Result", 
                 "ResGetBrowserApplicationCertificate.Result"}
            };

            // The result is created empty before CopyTo, which fills it in place.
            SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.
            ResGetBrowserApplicationCertificate result =
                 new SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.
                     ResGetBrowserApplicationCertificate();

            CopyValue copyVal = new CopyValue();
            // This runs before the stream assignment, so that assignment is the last write to
            // result.FileStream.
            copyVal.CopyTo(false, conv, input, result);

            // The value is assigned directly from input, so the result holds whatever input holds;
            // reading it requires input to be non-null.
            result.FileStream = input.FileStream;

            return result;
        }
    }
}
