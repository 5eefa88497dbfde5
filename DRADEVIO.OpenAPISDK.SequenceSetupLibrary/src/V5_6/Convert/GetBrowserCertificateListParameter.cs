/*
 * Converts browser certificate list queries. The request direction copies the certificate type
 * into a new internal message, and the response direction copies the details list, function
 * version and result into a new SDK response. Both use the shared pattern of a two-column path
 * table, message side first, handed to a per-call CopyValue. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converter for listing browser certificates.
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Private so the type cannot be instantiated.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {

            // CertificateType is the only field sent with the request.
            string[,] AppReqExtGetBrowserCertificateList_ReqGetBrowserCertificateList_ = new string[,] {
                                                { "AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType" }
                                        };


            // The message is created empty and gets its CertificateType only through the table.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // Unlike most request tables here, this one has no ApplicationRegistration row. true
            // is the request-direction flag that every ToReqMessage passes.
            copyValue.CopyTo(true, AppReqExtGetBrowserCertificateList_ReqGetBrowserCertificateList_, input, output);


            return output;

        }

        /// <summary>
        /// BrowserCertificateDetailsList is mapped as one path, so the whole list is handled by a
        /// single row rather than element by element.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {

            // The list of certificate details, the function version and the result are copied
            // across.
            string[,] ResGetBrowserCertificateList_AppResExtGetBrowserCertificateList = new string[,] {
                                                { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                                                { "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                                                { "AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
                                        };

            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // false is the response-direction flag, and a new response object is returned for
            // every call.
            copyValue.CopyTo(false, ResGetBrowserCertificateList_AppResExtGetBrowserCertificateList, input, resGetBrowserCertificateList);

            return resGetBrowserCertificateList;

        }
    }
}
