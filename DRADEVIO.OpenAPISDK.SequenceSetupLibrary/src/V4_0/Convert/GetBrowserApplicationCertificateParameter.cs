/*
 * Converts the browser-application-certificate call. ToReqMessage maps the SDK request's
 * ApplicationRegistration into an AppReqExtGetBrowserApplicationCertificate message. ToResSdkIF
 * copies FileName, theSignedForm, FunctionVersion and Result from the reply through
 * CopyValue.CopyTo and then sets FileStream separately from the input. Because that assignment
 * comes last, output.FileStream ends up as input.FileStream whatever CopyTo did.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"},
            };
            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // true is the value the request converters pass, and ToResSdkIF below passes false.
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SDKSequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // FileStream is left out of this table; the assignment after CopyTo is what sets it on
            // the output.
            string[,] ParameterTable =
            {
                {"AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                {"AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                {"AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                {"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
            };
            SDKSequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new SDKSequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            output.FileStream = input.FileStream; // 証明書ファイルバイナリデータはコピーせずに参照を渡す

            return output;
        }
    }
}
