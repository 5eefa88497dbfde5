using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of GetBrowserCertificateListParameter
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private GetBrowserCertificateListParameter() { }

        /// <summary>
        /// Convert external IF ReqGetBrowserCertificateList to internal IF AppReqExtGetBrowserCertificateList
        /// </summary>
        /// <param name="input">ReqGetBrowserCertificateList</param>
        /// <returns>AppReqExtGetBrowserCertificateList</returns>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
            };

            // The certificate type is the only filter sent to the device for the list request.
            AppReqExtGetBrowserCertificateList result = new AppReqExtGetBrowserCertificateList();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // True selects the request direction.
            copyVal.CopyTo(true, parameters, input, result);

            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtGetBrowserCertificateList to external IF ResGetBrowserCertificateList
        /// </summary>
        /// <param name="input">AppResExtGetBrowserCertificateList</param>
        /// <returns>ResGetBrowserCertificateList</returns>
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
            };

            // The details list, function version and result map one to one under the same names.
            ResGetBrowserCertificateList result = new ResGetBrowserCertificateList();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // False selects the reply direction.
            copyVal.CopyTo(false, parameters, input, result);

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
