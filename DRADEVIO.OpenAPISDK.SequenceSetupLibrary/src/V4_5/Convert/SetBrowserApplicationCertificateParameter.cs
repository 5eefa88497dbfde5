/*
 * Converts an SDK browser application certificate request into the message-library request. CopyTo
 * copies the registration, password, file name and signed-form members by path, and the file
 * stream is assigned directly.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter()
        {
        }

        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }  };

            AppReqExtSetBrowserApplicationCertificate Output = new AppReqExtSetBrowserApplicationCertificate();

            new CopyValue().CopyTo(true, ParameterTable, input, Output);
            // FileStream has no row in the table, so it reaches the output only through this
            // assignment.
            Output.FileStream = input.FileStream;

            return Output;
        }
    }
}
