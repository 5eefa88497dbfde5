/*
 * Converts the get-browser-application-certificate exchange. The request maps
 * ApplicationRegistration with the flag set to true. The response maps FileName, theSignedForm,
 * FunctionVersion and Result through a path table with the flag set to false, then sets FileStream
 * by direct assignment outside the table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // One row: ApplicationRegistration is the only field sent for this request.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration",
                    "ReqGetBrowserApplicationCertificate.ApplicationRegistration",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ret = new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }

        public static SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // FileStream has no row here; it is handled by the direct assignment after CopyTo.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppResExtGetBrowserApplicationCertificate.FileName",
                    "ResGetBrowserApplicationCertificate.FileName",
                },
                {
                    "AppResExtGetBrowserApplicationCertificate.theSignedForm",
                    "ResGetBrowserApplicationCertificate.theSignedForm",
                },
                {
                    "AppResExtGetBrowserApplicationCertificate.FunctionVersion",
                    "ResGetBrowserApplicationCertificate.FunctionVersion",
                },
                {
                    "AppResExtGetBrowserApplicationCertificate.Result",
                    "ResGetBrowserApplicationCertificate.Result",
                },
            };

            SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ret = new SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ExtOption, input, ret);

            // This runs after CopyTo, so the result's FileStream is the value taken from input
            // here. A null input makes this line throw, because CopyTo has already run by this
            // point.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}
