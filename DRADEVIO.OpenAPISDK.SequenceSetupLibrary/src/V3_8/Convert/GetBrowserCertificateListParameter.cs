/*
 * Maps a browser certificate list request to the device message, and maps the device's reply back
 * to the SDK type. Each method fills an empty output through a path table whose left column names
 * the message type and whose right column names the SDK type. The boolean passed to CopyTo picks
 * the direction: true for requests and false for responses.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// The class holds no fields, so each conversion works only on its argument and on the object
    /// it creates.
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its two static methods.
        /// </summary>
        private GetBrowserCertificateListParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // The certificate list is filtered only by CertificateType.
            string[,] ParameterTable = 
            { 
                { "AppReqExtGetBrowserCertificateList.CertificateType" , "ReqGetBrowserCertificateList.CertificateType" }
            };

            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // FunctionVersion and Result are returned together with the details list, so callers
            // can check the status and version of the response.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList" , "ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                { "AppResExtGetBrowserCertificateList.FunctionVersion" , "ResGetBrowserCertificateList.FunctionVersion" },
                { "AppResExtGetBrowserCertificateList.Result" , "ResGetBrowserCertificateList.Result" }
            };

            // A fresh result object is created on each call, so two responses never share one
            // result.
            ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();

            CopyValue copyValue = new CopyValue();
            // The flag is false here because the message object is the source and the SDK result
            // is the target.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
