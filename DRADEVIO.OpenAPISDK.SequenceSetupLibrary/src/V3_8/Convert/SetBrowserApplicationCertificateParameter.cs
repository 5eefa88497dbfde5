/*
 * Converts a ReqSetBrowserApplicationCertificate request into an
 * AppReqExtSetBrowserApplicationCertificate message. The static ToReqMessage moves four members
 * through CopyValue.CopyTo and assigns the file stream directly afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetBrowserApplicationCertificateParameter
    {

        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetBrowserApplicationCertificate to AppReqExtSetBrowserApplicationCertificate.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // Rows pair the message member (left) with the request member (right): registration,
            // password, file name and theSignedForm.
            string[,] table = new string[,] {
				{ "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration",	"ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                { "AppReqExtSetBrowserApplicationCertificate.Password",					"ReqSetBrowserApplicationCertificate.Password"},
                { "AppReqExtSetBrowserApplicationCertificate.FileName",					"ReqSetBrowserApplicationCertificate.FileName"},
				{ "AppReqExtSetBrowserApplicationCertificate.theSignedForm",			"ReqSetBrowserApplicationCertificate.theSignedForm" }
			};

            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, table, input, output);
			// FileStream has no row in the table and reaches the message only through this
			// assignment.
			output.FileStream = input.FileStream;
			return output;
		}
    }
}
