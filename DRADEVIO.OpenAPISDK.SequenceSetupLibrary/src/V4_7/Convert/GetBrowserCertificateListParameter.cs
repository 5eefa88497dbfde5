/*
 * Converts GetBrowserCertificateList data between the SDK interface types and the Ver4.7 message
 * types. ToReqMessage maps CertificateType into an AppReqExtGetBrowserCertificateList with the
 * flag true. ToResSdkIF maps BrowserCertificateDetailsList, FunctionVersion and Result into a
 * ResGetBrowserCertificateList with the flag false. Each method builds a mapping table, creates a
 * new output and makes one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// GetBrowserCertificateList機能パラメータ変換クラスです。
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            // CertificateType is the only request property listed; the Ver4.7 path comes first in
            // the row.
            string[,] refProp = {
             { "AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType" }, 
            };

            AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // The details list is mapped through one path as a whole. FunctionVersion and Result
            // use the same row layout as in GetBrowserApplicationCertificateParameter.
            string[,] refProp = {
             { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList" }, 
             { "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion" }, 
             { "AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result" }, 
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            CopyValue CV = new CopyValue();
            // Unlike the application-certificate response, no FileStream or other property is set
            // after CopyTo here.
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
