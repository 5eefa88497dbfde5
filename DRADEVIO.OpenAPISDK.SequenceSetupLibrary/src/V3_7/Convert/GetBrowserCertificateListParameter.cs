/*
 * Converts browser-certificate-list calls. ToReqMessage copies the SDK request's CertificateType
 * into a new message request, and ToResSdkIF copies three response fields into a new SDK result.
 * Both methods build a local path table, create a CopyValue and call CopyTo. They differ only in
 * the boolean: true when the target is the message, false when it is the SDK object. Calls share
 * no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Converts get-browser-certificate-list requests and responses.
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// The constructor is private, so callers use only the static methods.
        /// </summary>
        private GetBrowserCertificateListParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            // CertificateType is the only request field sent.
            string[,] ParameterTable =
            {
                { "AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType" },
            };

            // A new message object is made on every call, and the caller owns the returned
            // instance.
            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // The message path stays in the left column in this direction too, so the table uses
            // the same layout as the one in ToResSdkIF.
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            // The details list, FunctionVersion and Result are the fields copied. Any other
            // response field is not passed to the SDK.
            string[,] ParameterTable =
            {
                { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                { "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion" },
                { "AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result" },
            };

            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // False is passed here, as in every response conversion shown. No assignment follows,
            // so the returned object holds only what CopyTo wrote.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);

            return sdkOutIF;
        }
    }
}
