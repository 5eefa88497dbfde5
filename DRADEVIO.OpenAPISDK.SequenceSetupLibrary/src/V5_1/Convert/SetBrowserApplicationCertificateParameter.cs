/*
 * Converts the SDK setBrowserApplicationCertificate request into the 5.2 message, whose namespace
 * is aliased as IfAppReq. CopyValue.CopyTo with true handles the four fields in the table, and
 * FileStream is assigned afterwards.
 */
using IfAppReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setBrowserApplicationCertificate method.
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter() { }
        
        public static IfAppReq.AppReqExtSetBrowserApplicationCertificate ToReqMessage(
            ReqSetBrowserApplicationCertificate input)
        {
            // The rows are ApplicationRegistration, Password, FileName and theSignedForm.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration",
                    "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                { "AppReqExtSetBrowserApplicationCertificate.Password",
                    "ReqSetBrowserApplicationCertificate.Password" },
                { "AppReqExtSetBrowserApplicationCertificate.FileName",
                    "ReqSetBrowserApplicationCertificate.FileName" },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm",
                    "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };
            IfAppReq.AppReqExtSetBrowserApplicationCertificate output = new IfAppReq.AppReqExtSetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            // FileStream has no table row, so it is set directly after CopyTo.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
