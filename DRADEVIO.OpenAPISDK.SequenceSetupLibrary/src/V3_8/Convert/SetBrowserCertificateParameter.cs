/*
 * Converts a browser certificate request into its message form, and the message's response back
 * into the SDK response type. ToReqMessage runs CopyTo, then sets CertificateType, Password,
 * FileName, theSignedForm and FileStream directly. ToResSdkIF goes the other way with a three-row
 * table and the CopyTo flag set to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetBrowserCertificateParameter
    {

        private SetBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetBrowserCertificate to AppReqExtSetBrowserCertificate.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            // The message member is on the left and the request member on the right. The same four
            // members are also assigned by hand below.
            string[,] table = new string[,] {
				{ "AppReqExtSetBrowserCertificate.CertificateType",     "ReqSetBrowserCertificate.CertificateType"},
                { "AppReqExtSetBrowserCertificate.Password",			"ReqSetBrowserCertificate.Password"},
                { "AppReqExtSetBrowserCertificate.FileName",			"ReqSetBrowserCertificate.FileName"},
				{ "AppReqExtSetBrowserCertificate.theSignedForm",		"ReqSetBrowserCertificate.theSignedForm" }
			};

            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();
            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, table, input, output);
			// These assignments come after CopyTo, so the output ends with the input's values for
			// these members whatever CopyTo wrote. FileStream, which has no table row, is carried
			// only here.
			output.CertificateType = input.CertificateType;
			output.Password = input.Password;
			output.FileName = input.FileName;
			output.theSignedForm = input.theSignedForm;
			output.FileStream = input.FileStream;
			return output;
		}

        /// <summary>
        /// convert from AppResExtSetBrowserCertificate to ResSetBrowserCertificate.
        /// </summary>
        /// <param name="input"></param>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
		{
			// The message type stays in the left column here too, although the message is now the
			// input and the SDK type the output. CertificateID, FunctionVersion and Result are the
			// members named.
			string[,] table = new string[,] {
				{ "AppResExtSetBrowserCertificate.CertificateID",    "ResSetBrowserCertificate.CertificateID"},
                { "AppResExtSetBrowserCertificate.FunctionVersion",		"ResSetBrowserCertificate.FunctionVersion"},
                { "AppResExtSetBrowserCertificate.Result",			"ResSetBrowserCertificate.Result"}
			};

			ResSetBrowserCertificate output = new ResSetBrowserCertificate();
			CopyValue cp = new CopyValue();

			//Copy value from input to output.
			cp.CopyTo(false, table, input, output);
			return output;
		}
	}
}
