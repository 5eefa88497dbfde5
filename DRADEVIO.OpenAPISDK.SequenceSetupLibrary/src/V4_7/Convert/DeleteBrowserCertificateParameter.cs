/*
 * Converts a DeleteBrowserCertificate request from the SDK type ReqDeleteBrowserCertificate into
 * the Ver4.7 message AppReqExtDeleteBrowserCertificate; only the request direction is handled. The
 * mapping table, the input and a new output are passed to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// DeleteBrowserCertificate機能パラメータ変換クラスです。
    /// </summary>
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // Only CertificateID is named in the table; the message path comes first in each row
            // and the SDK path second.
            string[,] refProp = {
             { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" }, 
            };

            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();

            CopyValue CV = new CopyValue();
            // The true flag matches every other request conversion in these files.
            CV.CopyTo(true, refProp, input, output);
            return output;
        }
         
    }
}
