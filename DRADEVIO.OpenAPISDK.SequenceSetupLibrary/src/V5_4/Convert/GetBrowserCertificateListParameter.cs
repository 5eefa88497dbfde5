/*
 * Converts the browser-certificate-list exchange. The request passes a certificate type to the
 * message, and the response returns the certificate details list, a function version and a result
 * to the SDK. Each method builds its own selector table and target and uses a new CopyValue, so no
 * state carries over between calls.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;

    using AppReqExtGetBrowserCertificateList = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList;
    using AppResExtGetBrowserCertificateList = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList;
    using ReqGetBrowserCertificateList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList;
    using ResGetBrowserCertificateList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for Under browser certificate list acquisition request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqGetBrowserCertificateList</param>
        /// <returns>AppReqExtGetBrowserCertificateList</returns>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // CertificateType is the only row, so it is the only request property named for
            // copying.
            string[,] selector =
            {
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
            };

            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // Passes true for the SDK-to-message direction and returns the new
            // AppReqExtGetBrowserCertificateList.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converting function to SDK API parameter from Browser certificate list acquisition response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetBrowserCertificateList</param>
        /// <returns>ResGetBrowserCertificateList</returns>
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // Three rows copy BrowserCertificateDetailsList, FunctionVersion and Result. Unlike
            // the single-certificate response, there is no separately assigned stream here.
            string[,] selector =
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
            };

            ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // Passes false for the message-to-SDK direction. The new ResGetBrowserCertificateList
            // is returned with only the three listed properties as CopyTo set them.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}
