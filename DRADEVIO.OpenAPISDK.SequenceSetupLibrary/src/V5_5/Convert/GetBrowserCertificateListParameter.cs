using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the browser certificate list request and reply.
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// GetBrowserCertificateListParameter
        /// </summary>
        private GetBrowserCertificateListParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.
        AppReqExtGetBrowserCertificateList ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            // Only the certificate type filter is sent.
            string[,] conv = new string[,]
            {
                {"AppReqExtGetBrowserCertificateList.CertificateType", 
                 "ReqGetBrowserCertificateList.CertificateType"}
                   };

            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.
            AppReqExtGetBrowserCertificateList result =
                 new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.
                     AppReqExtGetBrowserCertificateList();
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.
        ResGetBrowserCertificateList ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            // The detail list, function version and result are the reply fields carried back.
            string[,] conv = new string[,] 
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", 
                 "ResGetBrowserCertificateList.BrowserCertificateDetailsList"}, 
                {"AppResExtGetBrowserCertificateList.FunctionVersion", 
                 "ResGetBrowserCertificateList.FunctionVersion"}, 
                {"AppResExtGetBrowserCertificateList.Result", 
                 "ResGetBrowserCertificateList.Result"}
            };

            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.
            ResGetBrowserCertificateList result =
                 new SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.
                     ResGetBrowserCertificateList();
            CopyValue copyVal = new CopyValue();
            // Passing false copies from the reply into the SDK object.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}
