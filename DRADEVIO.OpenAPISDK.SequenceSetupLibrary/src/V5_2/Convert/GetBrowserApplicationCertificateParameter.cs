/*
 * Converts an SDK request for a browser application certificate into the device message, and the
 * device's response back into the SDK type. The request copies ApplicationRegistration with
 * CopyValue.CopyTo and true. The response copies four table fields with false. FileStream is then
 * assigned directly rather than through the table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(
            ReqGetBrowserApplicationCertificate input
            )
        {
            // One row, ApplicationRegistration, using the same name on both sides.
            string[,] parameters =
            {
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };

            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate conv = new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        public static ResGetBrowserApplicationCertificate ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input
            )
        {

            // Four rows, including theSignedForm as it stands. FileStream is deliberately absent
            // and is handled after the copy.
            string[,] parameters =
            {
                {"AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                {"AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                {"AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                {"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
            };

            ResGetBrowserApplicationCertificate conv = new ResGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(false, parameters, input, conv);

            // This is a plain assignment from input, so it dereferences input: a null input throws
            // NullReferenceException here if CopyTo has not already failed.
            conv.FileStream = input.FileStream;

            return conv;
        }
    }
}
