/*
 * Converts a browser-certificate list request from the SDK type to the message-library type, and
 * the list response back. The request carries only CertificateType. The response brings back
 * BrowserCertificateDetailsList with FunctionVersion and Result. Each direction builds its own
 * mapping table and passes it to a new CopyValue's CopyTo, with true for the request and false for
 * the response.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    /// <summary>
    /// GetBrowserCertificateListé
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        /// <summary>
        /// ReqGetBrowserCertificateListõüGetBrowserCertificateListé|ýðµÄ
        /// AppReqExtGetBrowserCertificateList
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetBrowserCertificateList</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList result = new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            // CertificateType is the only filter sent with the list request.
            string[,] mapping = {
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetBrowserCertificateListõüResGetBrowserCertificateListé|ýðµÄ
        /// GetBrowserCertificateListé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetBrowserCertificateList</param>
        /// <returns>Í:ResGetBrowserCertificateList</returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList result = new SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            // The details list, FunctionVersion and Result are mapped as three separate rows, each
            // with the same property name on both types.
            string[,] mapping = {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
            };

            // false because the message-library response is the input and the SDK response the
            // result.
            new CopyValue().CopyTo(false, mapping, input, result);

            return result;
        }
    }
}
