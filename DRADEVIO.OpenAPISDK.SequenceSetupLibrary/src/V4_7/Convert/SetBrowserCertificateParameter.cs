/*
 * Converts in both directions for the SetBrowserCertificate operation. ToReqMessage builds the
 * MessageSetup5_2Library request from the SequenceSetupLibrary one, and ToResSdkIF turns the
 * MessageSetup5_2Library response back into the SequenceSetupLibrary response. Both fill a new
 * object through CopyValue.CopyTo with a path table, passing true for the request and false for
 * the response. The request path then sets five properties directly, so their final values come
 * from plain assignment rather than from the table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetBrowserCertificateのパラメータをコンバートします。
    /// </summary>
    internal class SetBrowserCertificateParameter {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private SetBrowserCertificateParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input) {
            // The four mapped properties are also assigned one by one after CopyTo, so whatever
            // this table produces for them is overwritten by those assignments.
            string[,] ParameterTable = {
                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Streamは配列じゃないのでここで代入
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream has no table row; this is the only place it is set.
            output.FileStream = input.FileStream;

            return output;
        }
        /// <summary>
        /// SDK内管理クラスから応答SDKへコンバートします。
        /// </summary>
        /// <param name="input">SDK内管理クラス</param>
        /// <returns>応答SDK</returns>
        /// <exception cref="InvalidOperationException">想定外のエラーが発生した場合の例外です。</exception>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input) {
            // The response table maps CertificateID, FunctionVersion and Result. As in the request
            // table, the MessageSetup5_2Library path comes first, although here it is the input
            // side.
            string[,] ParameterTable = {
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" },
                { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result" }
            };

            // A new response object is created on each call and filled in place by CopyTo with the
            // false flag.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            // パラメータごとの設定
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
