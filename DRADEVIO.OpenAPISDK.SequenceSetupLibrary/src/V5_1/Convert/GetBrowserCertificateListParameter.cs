/*
 * Converts a browser certificate list request from the SDK form into the protocol message, and
 * converts the protocol reply back into the SDK form. Each static method builds a two-column table
 * of names, with the message side first and the SDK side second. It then creates an empty target
 * and hands both to CopyValue.CopyTo, passing true for the request and false for the reply. No
 * state is shared between calls, so the two methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    /// <summary>
    /// Converter for browser certificate lists.
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// The constructor is private because the class is used only through its static methods.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {

        }
        /// <summary>
        /// Copies CertificateType only.
        /// </summary>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // The names come from typeof(...).Name, so this row pairs
            // "AppReqExtGetBrowserCertificateList.CertificateType" with
            // "ReqGetBrowserCertificateList.CertificateType", and renaming either type changes the
            // row with it.
            string[,] translationTable = new string[,] { 
                     {typeof(AppReqExtGetBrowserCertificateList).Name + @".CertificateType",typeof(ReqGetBrowserCertificateList).Name + @".CertificateType"}

            };

            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }
        /// <summary>
        /// Copies the certificate details list, function version and result.
        /// </summary>
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // Every row keeps the same path on both sides; members not listed are not transferred.
            string[,] translationTable = new string[,] { 
            {typeof(AppResExtGetBrowserCertificateList).Name + @".BrowserCertificateDetailsList"
                ,typeof(ResGetBrowserCertificateList).Name + @".BrowserCertificateDetailsList"}

            , { typeof(AppResExtGetBrowserCertificateList).Name + @".FunctionVersion"
                ,typeof(ResGetBrowserCertificateList).Name + @".FunctionVersion"}
            , { typeof(AppResExtGetBrowserCertificateList).Name + @".Result"
                , typeof(ResGetBrowserCertificateList).Name + @".Result"}

            };

            // The reply object starts empty, so any reply field without a row keeps its
            // constructor default.
            ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();

            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
