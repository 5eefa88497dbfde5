/*
 * Converts the get-browser-certificate-list exchange. The request maps CertificateType from the
 * SDK request with the flag set to true. The response maps BrowserCertificateDetailsList,
 * FunctionVersion and Result from the response message with the flag set to false. Each method
 * creates its own table, target and CopyValue.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class GetBrowserCertificateListParameter
    {
        private GetBrowserCertificateListParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            // CertificateType is the only field sent in this request.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtGetBrowserCertificateList.CertificateType",
                    "ReqGetBrowserCertificateList.CertificateType",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ret = new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }

        public static SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            // Three rows, with each message path paired with the SDK path that has the same leaf
            // name.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList",
                    "ResGetBrowserCertificateList.BrowserCertificateDetailsList",
                },
                {
                    "AppResExtGetBrowserCertificateList.FunctionVersion",
                    "ResGetBrowserCertificateList.FunctionVersion",
                },
                {
                    "AppResExtGetBrowserCertificateList.Result",
                    "ResGetBrowserCertificateList.Result",
                },
            };

            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ret = new SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            CopyValue copyValue = new CopyValue();
            // False is the flag value used by every response conversion here.
            copyValue.CopyTo(false, ExtOption, input, ret);

            return ret;
        }
    }
}
