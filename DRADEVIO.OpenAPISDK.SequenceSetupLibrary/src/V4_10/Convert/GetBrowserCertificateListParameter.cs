/*
 * Converts the browser certificate list query in both directions. ToReqMessage copies
 * CertificateType from the SDK request into a new device message, and ToResSdkIF copies the
 * certificate details list, FunctionVersion and Result from the reply into a new SDK response.
 * Both rely on a two-column path table, with the message side on the left and the SDK side on the
 * right, given to a fresh CopyValue with true for the request and false for the reply. The class
 * holds no fields, so calls are independent.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	/// <summary>
	/// Converter for both directions of the browser certificate list query.
	/// </summary>
	class GetBrowserCertificateListParameter
	{
		/// <summary>
		/// Private to stop instances, since only the static methods are meant to be called.
		/// </summary>
		private GetBrowserCertificateListParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
		{
			// CertificateType is the only filter sent with the request.
			string[,] CopyKeyArray = {
				{
					"AppReqExtGetBrowserCertificateList.CertificateType",
					"ReqGetBrowserCertificateList.CertificateType"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
			// True selects the request direction of CopyTo.
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
		{
			// The details list, FunctionVersion and Result are copied; other reply fields are left
			// at their defaults.
			string[,] CopyKeyArray = {
				{
					"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList",
					"ResGetBrowserCertificateList.BrowserCertificateDetailsList"
				}, {
					"AppResExtGetBrowserCertificateList.FunctionVersion",
					"ResGetBrowserCertificateList.FunctionVersion"
				}, {
					"AppResExtGetBrowserCertificateList.Result",
					"ResGetBrowserCertificateList.Result"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
			// False selects the reply direction. Unlike the certificate download converter, this
			// method assigns no stream afterwards.
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
