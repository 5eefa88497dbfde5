/*
 * Converts browser-certificate registration between SDK and message types. The request side runs
 * the table copy and then assigns the same four properties and the file stream directly. The
 * response side copies CertificateID, FunctionVersion and Result through a table with the
 * message-to-SDK flag.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using MSGRES = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter() { }
        public static MSG.AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserCertificate.CertificateType","ReqSetBrowserCertificate.CertificateType"}
                , {"AppReqExtSetBrowserCertificate.Password","ReqSetBrowserCertificate.Password"}
                , {"AppReqExtSetBrowserCertificate.FileName","ReqSetBrowserCertificate.FileName"}
                , {"AppReqExtSetBrowserCertificate.theSignedForm","ReqSetBrowserCertificate.theSignedForm"}
            };

            MSG.AppReqExtSetBrowserCertificate output = new MSG.AppReqExtSetBrowserCertificate();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            // These assignments run after CopyTo, so for the four tabled properties the input's
            // values are the last ones written. FileStream has no table row and is set only here.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            output.FileStream = input.FileStream;
            return output;
        }

        public static ResSetBrowserCertificate ToResSdkIF(MSGRES.AppResExtSetBrowserCertificate input)
        {
            // The columns keep the message-first order used in the request table, and only the
            // boolean passed to CopyTo differs.
            string[,] ParameterTable = {
                {"AppResExtSetBrowserCertificate.CertificateID","ResSetBrowserCertificate.CertificateID"}
                , {"AppResExtSetBrowserCertificate.FunctionVersion","ResSetBrowserCertificate.FunctionVersion"}
                , {"AppResExtSetBrowserCertificate.Result","ResSetBrowserCertificate.Result"}
            };

            ResSetBrowserCertificate output = new ResSetBrowserCertificate();
            CopyValue cValue = new CopyValue();

            cValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
