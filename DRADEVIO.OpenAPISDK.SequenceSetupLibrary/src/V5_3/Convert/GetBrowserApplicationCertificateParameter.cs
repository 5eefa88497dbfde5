/*
 * Converts the browser application certificate query. The request forwards
 * ApplicationRegistration, and the reply maps file name, signed form, function version and result
 * into the SDK response. The file stream in the reply has no row in the name table and is assigned
 * directly after CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
		{
			string[,] ArrExchange ={	{"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration","ReqGetBrowserApplicationCertificate.ApplicationRegistration"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
				CopyValue cv = new CopyValue();
				// As in the other request converters, the true flag sends the one-row table in the
				// SDK-to-message direction.
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
		{
			string[,] ArrExchange ={	{"AppResExtGetBrowserApplicationCertificate.FileName","ResGetBrowserApplicationCertificate.FileName"},
										{"AppResExtGetBrowserApplicationCertificate.theSignedForm","ResGetBrowserApplicationCertificate.theSignedForm"},
										{"AppResExtGetBrowserApplicationCertificate.FunctionVersion","ResGetBrowserApplicationCertificate.FunctionVersion"},
										{"AppResExtGetBrowserApplicationCertificate.Result","ResGetBrowserApplicationCertificate.Result"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
				CopyValue cv = new CopyValue();
				cv.CopyTo(false,ArrExchange,input, output);
				// FileStream has no row in the table above, so this direct assignment is the only
				// step that carries it. It runs after CopyTo, so the output ends up holding
				// input.FileStream whatever the copy did.
				output.FileStream = input.FileStream;

				return output;
		}

	}
}
