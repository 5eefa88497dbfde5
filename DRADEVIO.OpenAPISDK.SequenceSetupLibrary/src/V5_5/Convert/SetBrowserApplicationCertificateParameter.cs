using System;
using System.Collections.Generic;
using Req        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using ApplReq    = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtSetBrowserApplicationCertificate ToReqMessage(Req.ReqSetBrowserApplicationCertificate input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"},
            };

            ApplReq.AppReqExtSetBrowserApplicationCertificate output = new ApplReq.AppReqExtSetBrowserApplicationCertificate();
            CopyValue elem = new CopyValue();
            elem.CopyTo(true, parameterTable, input, output);
            // FileStream is not in the table and is passed as a reference, so the request uses the
            // caller's stream without copying it.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
