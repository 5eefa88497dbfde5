/*
 * Builds the message request that sets a browser application certificate from the SDK request.
 * ApplicationRegistration, Password, FileName and theSignedForm are copied through the CopyValue
 * table into a new message object. FileStream has no table row and is assigned directly
 * afterwards.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter() { }

        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };

            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // This follows CopyTo, so the output's FileStream is the input's value as it stands.
            output.FileStream = input.FileStream;

            return output;
        }

    }
}
