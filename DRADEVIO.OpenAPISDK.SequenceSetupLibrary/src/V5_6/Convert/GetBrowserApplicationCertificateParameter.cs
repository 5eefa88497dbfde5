/*
 * Converts browser application certificate fetches. ToReqMessage maps the application registration
 * into a new internal request, and ToResSdkIF maps the reply back into a new SDK response. The
 * response path runs in two steps: a table-driven CopyValue copy of the plain members, then a
 * direct assignment of the file stream, so the stream bypasses the copier. Neither method keeps
 * state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converter for fetching a browser application certificate.
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Private constructor, since only the static methods are meant to be used.
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {

            // One row, so only ApplicationRegistration goes into the internal request.
            string[,] AppReqExtGetBrowserApplicationCertificate_ReqGetBrowserApplicationCertificate_ = new string[,] {
                                                { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }
                                        };


            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // true marks the request direction, as in every other ToReqMessage of these
            // converters.
            copyValue.CopyTo(true, AppReqExtGetBrowserApplicationCertificate_ReqGetBrowserApplicationCertificate_, input, output);


            return output;

        }

        /// <summary>
        /// Four fields are copied through the table. The file stream is assigned separately after
        /// the copy.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {

            string[,] ResGetBrowserApplicationCertificate_AppResExtGetBrowserApplicationCertificate = new string[,] {
                                                { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                                                { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                                                { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                                                { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
                                        };

            // A new response object is made per call, so two calls never share a result object,
            // although they share one stream if given the same input.
            SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // false marks the response direction, as in the other ToResSdkIF methods.
            copyValue.CopyTo(false, ResGetBrowserApplicationCertificate_AppResExtGetBrowserApplicationCertificate, input, resGetBrowserApplicationCertificate);

            // FileStream is not in the copy table, so it is assigned directly. The SDK response
            // then holds the same stream reference as the message, so whoever reads it owns that
            // stream.
            resGetBrowserApplicationCertificate.FileStream = input.FileStream;

            // input is dereferenced on the line before, so a null input never comes back as a
            // result; at the latest it ends in an exception there.
            return resGetBrowserApplicationCertificate;

        }
    }
}
