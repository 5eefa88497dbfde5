/*
 * Converts the browser-application-certificate exchange. ToReqMessage turns the external request
 * into the internal request message with one mapped member, and ToResSdkIF turns the internal
 * response into the external result. Both build a path table whose first column names the internal
 * type and whose second names the external type, then pass it to a new CopyValue.CopyTo with the
 * input and a new output. The response also carries FileStream, which is not in the table and is
 * assigned directly after the copy.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of GetBrowserApplicationCertificateParameter
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private GetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// Convert external IF ReqGetBrowserApplicationCertificate to internal IF AppReqExtGetBrowserApplicationCertificate
        /// </summary>
        /// <param name="input">ReqGetBrowserApplicationCertificate</param>
        /// <returns>AppReqExtGetBrowserApplicationCertificate</returns>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };

            AppReqExtGetBrowserApplicationCertificate result = new AppReqExtGetBrowserApplicationCertificate();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // True is passed for this external-to-internal direction, and ApplicationRegistration
            // is the only member named.
            copyVal.CopyTo(true, parameters, input, result);

            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtGetBrowserApplicationCertificate to external IF ResGetBrowserApplicationCertificate
        /// </summary>
        /// <param name="input">AppResExtGetBrowserApplicationCertificate</param>
        /// <returns>ResGetBrowserApplicationCertificate</returns>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                {"AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                {"AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                {"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
            };

            ResGetBrowserApplicationCertificate result = new ResGetBrowserApplicationCertificate();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // FileName, theSignedForm, FunctionVersion and Result are mapped here, and false is
            // passed for this internal-to-external direction.
            copyVal.CopyTo(false, parameters, input, result);
            // FileStream is assigned straight from input after CopyTo, so the result always ends
            // up holding the input's value. If FileStream is a reference type, both objects then
            // share one stream.
            result.FileStream = input.FileStream;

            // The returned object is new on each call, apart from the FileStream value it shares
            // with input.
            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
