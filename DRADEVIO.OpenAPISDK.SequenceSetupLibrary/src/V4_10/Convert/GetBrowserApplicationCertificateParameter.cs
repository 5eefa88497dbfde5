/*
 * Converts a browser-application-certificate request from the SDK interface type into the 5.2
 * message type, and the message response back into the SDK response type. Both directions fill a
 * new output through CopyValue.CopyTo from a table of path pairs. The response side also takes
 * FileStream by direct assignment, outside that table.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class GetBrowserApplicationCertificateParameter
	{
		private GetBrowserApplicationCertificateParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
		{
			string[,] CopyKeyArray = {
				{
					"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration",
					"ReqGetBrowserApplicationCertificate.ApplicationRegistration"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
		{
			// Four rows cover the file name, signed form, function version and result; FileStream
			// is not in the table and is set after the copy.
			string[,] CopyKeyArray = {
				{
					"AppResExtGetBrowserApplicationCertificate.FileName",
					"ResGetBrowserApplicationCertificate.FileName"
				}, {
					"AppResExtGetBrowserApplicationCertificate.theSignedForm",
					"ResGetBrowserApplicationCertificate.theSignedForm"
				}, {
					"AppResExtGetBrowserApplicationCertificate.FunctionVersion",
					"ResGetBrowserApplicationCertificate.FunctionVersion"
				}, {
					"AppResExtGetBrowserApplicationCertificate.Result",
					"ResGetBrowserApplicationCertificate.Result"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);
			// This is a plain assignment, so output.FileStream holds the same value as
			// input.FileStream rather than anything produced by CopyTo. Because input is
			// dereferenced here, it must not be null.
			output.FileStream = input.FileStream;

			return output;
		}
	}

}
