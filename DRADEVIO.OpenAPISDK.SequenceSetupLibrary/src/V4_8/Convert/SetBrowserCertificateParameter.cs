/*
 * Converts browser-certificate settings in both directions. ToReqMessage copies four members
 * through CopyValue.CopyTo, then assigns those same four and FileStream directly from the input.
 * ToResSdkIF copies the certificate ID, function version and result from the message-layer
 * response into a new SDK response, passing false instead of true.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using MessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using MessageSetupRes = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter()
        {

        }

        public static MessageSetup.AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            string[,] ParameterTable = new string[,] {  
                {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"}
                , {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"}
                , {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"}
                , {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
            };

            MessageSetup.AppReqExtSetBrowserCertificate output = new MessageSetup.AppReqExtSetBrowserCertificate();
            
            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);

            // These assignments run after CopyTo, so for these four members the input's values are
            // what the request ends up holding, whatever the table copy produced.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream is not in the table and reaches the request only here.
            output.FileStream = input.FileStream;

            return output;
        }

        public static IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(MessageSetupRes.AppResExtSetBrowserCertificate input)
        {
            // The response table still puts the message-side path first, as the request table
            // does.
            string[,] ParameterTable = new string[,] {  
                {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"}
                , {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"}
                , {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
            };

            IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            CopyValue cpValue = new CopyValue();
            // The false flag marks this as the message-to-SDK direction, as in the other response
            // converters in this folder.
            cpValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
