/*
 * Maps a browser-certificate delete request from the SDK interface type onto the 5.2 message type,
 * copying only CertificateID through CopyValue.CopyTo; this class defines no response conversion.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class DeleteBrowserCertificateParameter
	{
		/// <summary>
		/// The private constructor stops callers from creating instances, so the class is used only
		/// through its static ToReqMessage.
		/// </summary>
		private DeleteBrowserCertificateParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
		{
			string[,] CopyKeyArray = {
				{
					"AppReqExtDeleteBrowserCertificate.CertificateID",
					"ReqDeleteBrowserCertificate.CertificateID"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}
	}

}
