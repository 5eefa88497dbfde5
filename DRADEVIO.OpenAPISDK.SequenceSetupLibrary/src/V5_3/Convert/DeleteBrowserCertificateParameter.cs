/*
 * Builds the outgoing delete-browser-certificate message from the SDK request, copying only
 * CertificateID through CopyValue with the request flag.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
		{
			// Only a request converter is defined here. Each call creates its own output object
			// and CopyValue instance, so nothing is kept between calls.
			string[,] ArrExchange ={	{"AppReqExtDeleteBrowserCertificate.CertificateID","ReqDeleteBrowserCertificate.CertificateID"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
				CopyValue cv = new CopyValue();
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

	}
}
