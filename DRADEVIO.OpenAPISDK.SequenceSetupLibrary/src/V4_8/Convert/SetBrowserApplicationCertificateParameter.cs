/*
 * Builds the message-layer browser application certificate request from the SDK request. The
 * registration, password, file name and theSignedForm go through CopyValue.CopyTo with a four-row
 * table. FileStream is then assigned directly.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter()
        {

        }

        public static MessageSetup.AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable = new string[,] {  
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"}
                , {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"}
                , {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"}
                , {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
            };

            MessageSetup.AppReqExtSetBrowserApplicationCertificate output = new MessageSetup.AppReqExtSetBrowserApplicationCertificate();

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);

            // FileStream has no row in the table, so this assignment is the only way it reaches
            // the request; the output refers to whatever the input holds.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
