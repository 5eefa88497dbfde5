/*
 * Converts an SDK request for a browser certificate list into the device message, and the device's
 * list response back into the SDK type. The request copies only CertificateType, with true passed
 * to CopyValue.CopyTo. The response copies the details list, FunctionVersion and Result, with
 * false passed.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class GetBrowserCertificateListParameter
    {
        private GetBrowserCertificateListParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(
            ReqGetBrowserCertificateList input
            )
        {
            // CertificateType is the only field sent. The same name is used on the message and SDK
            // sides.
            string[,] parameters =
            {
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
            };

            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList conv = new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        public static ResGetBrowserCertificateList ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input
            )
        {

            // Three rows. The BrowserCertificateDetailsList row copies the whole list field by its
            // path.
            string[,] parameters =
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
            };

            ResGetBrowserCertificateList conv = new ResGetBrowserCertificateList();
            // Nothing else is set after the copy, so the result holds exactly what CopyTo wrote
            // for these three paths.
            new CopyValue().CopyTo(false, parameters, input, conv);


            return conv;

        }
    }
}
