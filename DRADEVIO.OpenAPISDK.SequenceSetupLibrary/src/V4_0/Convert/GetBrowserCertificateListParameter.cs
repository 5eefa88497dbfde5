/*
 * Converts the browser-certificate-list call in both directions. ToReqMessage copies the SDK
 * request's CertificateType into an AppReqExtGetBrowserCertificateList message. ToResSdkIF copies
 * BrowserCertificateDetailsList, FunctionVersion and Result from the reply into the SDK's
 * ResGetBrowserCertificateList. Both go through CopyValue.CopyTo with a name table, passing true
 * for the request and false for the response, and each call builds its own output and CopyValue.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetBrowserCertificateListParameter
    {
        private GetBrowserCertificateListParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"},
            };
            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output = new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SDKSequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            // The details list is named as one member in a single row, alongside FunctionVersion
            // and Result.
            string[,] ParameterTable =
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
            };
            SDKSequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new SDKSequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
