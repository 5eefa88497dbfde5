/*
 * Converts a certificate-list request from the SDK type to the message type, and the matching
 * response back. Each static method creates a new output, passes CopyValue a table of
 * property-path pairs, and returns the result; nothing is shared between calls. Left paths always
 * name the message-side type, right paths the SDK-side type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Static-only converter for listing browser certificates.
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Private, so the static methods are the only entry points.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        /// <summary>
        /// CertificateType is the one field carried over, and it selects which certificates are
        /// listed.
        /// </summary>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
                            };
            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output = new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            // True sends values from the SDK request, named in the right column, into the message
            // object named on the left.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// The details list, FunctionVersion and Result are copied one-to-one.
        /// </summary>
        public static IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                                { "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                                { "AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
                            };
            IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            // False reverses that: the message in the left column is the source, and the new SDK
            // result is the target.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
