/*
 * Converts the browser-certificate request to its message form, and the message response to the
 * SDK response. The request first runs the table copy for CertificateType, Password, FileName and
 * theSignedForm. It then assigns those four fields and FileStream directly from the input, so the
 * output ends with the input's values whatever the copy did. The response copies CertificateID,
 * FunctionVersion and Result through a table, with false as CopyTo's first argument.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter() { }

        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
            };

            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // These assignments come after CopyTo, so they set the final values of the four
            // fields. Deleting them would leave those fields to the table copy alone.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;

            output.FileStream = input.FileStream;

            return output;
        }

        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            string[,] ParameterTable = {
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" },
                { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result" }
            };

            // The response output is always a new object built only from the three table rows.
            ResSetBrowserCertificate output = new ResSetBrowserCertificate();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

    }
}
