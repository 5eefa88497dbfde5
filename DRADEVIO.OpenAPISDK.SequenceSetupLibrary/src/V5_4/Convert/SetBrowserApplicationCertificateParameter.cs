/*
 * Builds the browser-application certificate request message from the SDK request. Four named
 * properties go through a CopyValue path table with the SDK-to-message flag, and the file stream
 * is assigned afterwards because the table does not name it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter() { }
        public static MSG.AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"}
                , {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"}
                , {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"}
                , {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"}
            };

            MSG.AppReqExtSetBrowserApplicationCertificate output = new MSG.AppReqExtSetBrowserApplicationCertificate();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            // The table has no FileStream row, so the stream reaches the message only through this
            // assignment.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
