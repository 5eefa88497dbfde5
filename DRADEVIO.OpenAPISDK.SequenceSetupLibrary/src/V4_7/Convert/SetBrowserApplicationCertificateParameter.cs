/*
 * Builds the MessageSetup5_2Library SetBrowserApplicationCertificate request from the
 * SequenceSetupLibrary request. Four named properties go through CopyValue.CopyTo using a path
 * table, and FileStream is then assigned directly, outside the table. The class is static-only
 * with a private constructor.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetBrowserApplicationCertificateのパラメータをコンバートします。
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private SetBrowserApplicationCertificateParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input) {
            // Maps ApplicationRegistration, Password, FileName and theSignedForm; FileStream has
            // no row and is handled after the copy.
            string[,] ParameterTable = {
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };

            // A new object is created on each call and filled in place by CopyTo. The direct
            // FileStream assignment follows, so that property ends up holding the value read from
            // input.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Streamは配列じゃないのでここで代入
            output.FileStream = input.FileStream;

            return output;
        }

    }
}
