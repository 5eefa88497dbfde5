using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetBrowserCertificateLists()
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Constructor of GetBrowserCertificateListParameter class
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of GetBrowserCertificateLists()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of GetBrowserCertificateLists()</returns>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // CertificateType alone selects which certificate list the device returns.
            String[,] filter = new String[,] {
            { "AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType" },
            };
            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // The flag is true for the request direction.
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of GetBrowserCertificateLists() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetBrowserCertificateLists()</param>
        /// <returns>The Response message class</returns>
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // The details list, FunctionVersion and Result are passed back. Other reply fields are
            // dropped.
            String[,] filter = new String[,] {
            { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList","ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
            { "AppResExtGetBrowserCertificateList.FunctionVersion","ResGetBrowserCertificateList.FunctionVersion" },
            { "AppResExtGetBrowserCertificateList.Result","ResGetBrowserCertificateList.Result" },
            };
            ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // The flag is false for the reply direction.
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
