/*
 * Converts setBrowserCertificate requests from the SDK into the 5.2 message and responses back,
 * with IfAppReq and IfAppRes aliasing the two message namespaces. The request path runs
 * CopyValue.CopyTo with true, then assigns the four table fields plus FileStream directly. The
 * response path uses CopyTo with false alone.
 */
using IfAppReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using IfAppRes = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setBrowserCertificate method.
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter() { }

        public static IfAppReq.AppReqExtSetBrowserCertificate ToReqMessage(
            ReqSetBrowserCertificate input)
        {
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetBrowserCertificate.CertificateType",
                        "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password",
                        "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName",
                        "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm",
                        "ReqSetBrowserCertificate.theSignedForm" }
            };
            IfAppReq.AppReqExtSetBrowserCertificate output =
                new IfAppReq.AppReqExtSetBrowserCertificate();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            // These four fields are also in the table. Because they are assigned after CopyTo, the
            // output holds input's values for them whatever CopyTo wrote.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream is set only here, as it has no table row.
            output.FileStream = input.FileStream;
            return output;
        }

        /// <summary>
        /// The response table names CertificateID, FunctionVersion and Result.
        /// </summary>
        public static ResSetBrowserCertificate ToResSdkIF(
            IfAppRes.AppResExtSetBrowserCertificate input)
        {
            string[,] ParamTable = new string[,]{
                { "AppResExtSetBrowserCertificate.CertificateID",
                        "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion",
                        "ResSetBrowserCertificate.FunctionVersion" },
                { "AppResExtSetBrowserCertificate.Result",
                        "ResSetBrowserCertificate.Result" }
            };

            ResSetBrowserCertificate output = new ResSetBrowserCertificate();
            new CopyValue().CopyTo(false, ParamTable, input, output);
            return output;
        }
    }
}
