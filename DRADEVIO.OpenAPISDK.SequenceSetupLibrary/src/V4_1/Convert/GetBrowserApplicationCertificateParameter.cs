/*
 * Converts a get-browser-application-certificate request into the message-library request, and the
 * response back into the SDK result. Both directions pass a local name-pair table to
 * CopyValue.CopyTo, with true for the request and false for the response. The response also has a
 * FileStream member that is not in the table, so it is assigned by hand after the copy.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
                            };
            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // The file name, signed form, function version and result are copied by name; the
            // stream is handled separately below.
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                                { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                                { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                                { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
                            };
            IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            // FileStream is not in the table, so it is set here by direct assignment after CopyTo.
            // Without this line the result would not receive the response's stream.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
