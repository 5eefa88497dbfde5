/*
 * Translates a browser certificate list query into the 5.3 message, and the device's reply into
 * the SDK response. Each method builds an empty output, hands a two-column path table to a new
 * CopyValue and returns the filled object. The boolean passed to CopyTo picks the direction, and
 * the table keeps the message path first in both. No state is kept between calls.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    /// <summary>
    /// Converts the browser certificate list request and response for version 5.3.
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
		{
			// Only the certificate type is sent, which narrows the list the device returns.
			string[,] ArrExchange ={	{"AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
				CopyValue cv = new CopyValue();
				// Any request field other than CertificateType is left at the message default.
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
		{
			// The detail list, function version and result are all that the SDK response receives.
			string[,] ArrExchange ={	{"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList","ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
										{"AppResExtGetBrowserCertificateList.FunctionVersion","ResGetBrowserCertificateList.FunctionVersion"},
										{"AppResExtGetBrowserCertificateList.Result","ResGetBrowserCertificateList.Result"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
				CopyValue cv = new CopyValue();
				// The direction flag is false here, and a reply field added later stays unset
				// until it gets its own table row.
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
