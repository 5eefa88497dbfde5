/*
 * Converts SetBrowserCertificate requests and replies between the SDK interface types and the
 * MessageSetup5_2 message types. ToReqMessage fills a new AppReqExtSetBrowserCertificate through
 * CopyValue.CopyTo, then assigns the certificate type, password, file name, signed form and file
 * stream directly. ToResSdkIF maps CertificateID, FunctionVersion and Result from the reply into a
 * new ResSetBrowserCertificate.
 */
using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetBrowserCertificate要求・応答メッセージポインタ生成クラス　
    /// </summary>
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }
       
        /// <summary>
        /// SetBrowserCertificate要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetBrowserCertificate要求メッセージポインタ</returns>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            // Four rows pair CertificateType, Password, FileName and theSignedForm with their
            // same-named request members.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetBrowserCertificate.CertificateType",
                                             "ReqSetBrowserCertificate.CertificateType"},
                                            {"AppReqExtSetBrowserCertificate.Password",
                                             "ReqSetBrowserCertificate.Password"},
                                            {"AppReqExtSetBrowserCertificate.FileName",
                                             "ReqSetBrowserCertificate.FileName"},
                                            {"AppReqExtSetBrowserCertificate.theSignedForm",
                                             "ReqSetBrowserCertificate.theSignedForm"}
                                            };
            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            // These four direct assignments cover the same members as the table rows. After this
            // point, those members hold the input's values whatever CopyTo wrote to them.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream has no table row and is set only here.
            output.FileStream = input.FileStream;
            return output;
        }

        /// <summary>
        /// SetBrowserCertificate応答SDKIFポインタを生成する
        /// </summary>
        /// <param name="input">応答メッセージ</param>
        /// <returns>SetBrowserCertificate応答SDKIFポインタ</returns>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            // Three rows map CertificateID, FunctionVersion and Result from the reply onto the
            // same-named SDK members.
            string[,] ParameterTable = new string[,]{
                                                {"AppResExtSetBrowserCertificate.CertificateID",
                                                  "ResSetBrowserCertificate.CertificateID"},
                                                {"AppResExtSetBrowserCertificate.FunctionVersion",
                                                  "ResSetBrowserCertificate.FunctionVersion"},
                                                {"AppResExtSetBrowserCertificate.Result",
                                                  "ResSetBrowserCertificate.Result"}
                                            };
            ResSetBrowserCertificate output = new ResSetBrowserCertificate();
            // false is the response-direction flag, and each call returns a new result object.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
