/*
 * Converts GetBrowserApplicationCertificate data between SDK and Ver4.7 message types.
 * ToReqMessage maps ApplicationRegistration into an AppReqExtGetBrowserApplicationCertificate
 * through CopyValue.CopyTo with the flag true. ToResSdkIF maps FileName, theSignedForm,
 * FunctionVersion and Result the same way with the flag false. It then sets FileStream by direct
 * assignment outside the table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// GetBrowserApplicationCertificate機能パラメータ変換クラスです。
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // One row carries ApplicationRegistration, the same request property the other
            // application converters here send.
            string[,] refProp = {
             { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }, 
            };

            AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // The theSignedForm path keeps its lowercase spelling on both sides. These paths are
            // plain strings that the compiler does not check against the types.
            string[,] refProp = {
             { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" }, 
             { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" }, 
             { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" }, 
             { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }, 
            };

            // The response object is created fresh, so properties named neither in the table nor
            // on the FileStream line keep their initial values.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, refProp, input, output);

            // FileStream has no row in the table and is set only here, after CopyTo. Because input
            // is dereferenced directly, it must not be null at this point.
            output.FileStream = input.FileStream;

            return output;
        } 
    }
}
