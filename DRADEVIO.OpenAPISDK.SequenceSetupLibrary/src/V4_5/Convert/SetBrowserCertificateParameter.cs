/*
 * Converts a browser certificate request from the SDK type to the message-library type, and the
 * response back. Both directions use CopyTo with a path table. The request side also assigns its
 * members directly after the copy.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter()
        {
        }

        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
            };

            AppReqExtSetBrowserCertificate Output = new AppReqExtSetBrowserCertificate();

            new CopyValue().CopyTo(true, ParameterTable, input, Output);
            // These four direct assignments set the same members the table names, so the output
            // ends up with the input's values for them whatever the copy produced.
            Output.CertificateType = input.CertificateType;
            Output.Password = input.Password;
            Output.FileName = input.FileName;
            Output.theSignedForm = input.theSignedForm;
            // FileStream is absent from the table and reaches the output only here.
            Output.FileStream = input.FileStream;

            return Output;
        }

        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            // The response maps the certificate ID, function version and result, with the message
            // type in the first column and the SDK type in the second. CopyTo gets false here,
            // versus true on the request side.
            string[,] ParameterTable = {
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" },
                { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result" }
            };

            ResSetBrowserCertificate Output = new ResSetBrowserCertificate();
            new CopyValue().CopyTo(false, ParameterTable, input, Output);

            return Output;
        }
    }
}
