/*
 * Converts the set-browser-certificate exchange between the SDK types and the
 * MessageSetup5_2Library types. The request side copies certificate type, password, file name and
 * signed form through a CopyValue table. It then assigns those same four fields, plus FileStream,
 * directly from the input. The response side maps CertificateID, FunctionVersion and Result back
 * into a new SDK response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetBrowserCertificateParameter
    {

        private SetBrowserCertificateParameter()
        {
        }


        public static MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            string[,] paramTable = new string[,] {
                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" } ,
            };

            MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            // These assignments run after the table copy, so the message ends up with the input's
            // values for these fields whatever the copy wrote. FileStream has no table row and is
            // set only here.
            reqMessage.CertificateType = input.CertificateType;
            reqMessage.Password = input.Password;
            reqMessage.FileName = input.FileName;
            reqMessage.theSignedForm = input.theSignedForm;
            reqMessage.FileStream = input.FileStream;

            return reqMessage;
        }

        public static SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(
                        MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            // This table is passed with false, the value every response conversion in these files
            // uses.
            string[,] paramTable = new string[,] {
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" },
                { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result" },
            };

            SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resMessage = new SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            new CopyValue().CopyTo(false, paramTable, input, resMessage);

            return resMessage;
        }

    }
}
