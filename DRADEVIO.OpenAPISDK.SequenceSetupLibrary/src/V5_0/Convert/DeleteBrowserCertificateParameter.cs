/*
 * Builds a new Message-library AppReqExtDeleteBrowserCertificate from an SDK
 * ReqDeleteBrowserCertificate. The only member named in its one-row table is CertificateID, and
 * the copy runs in the SDK-to-Message direction (true). No response conversion is defined here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// ブラウザ証明書削除に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {

        /// <summary>
        /// The constructor is private, so no instance can be created and ToReqMessage is called
        /// statically.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtDeleteBrowserCertificate.CertificateID", 
                                      "ReqDeleteBrowserCertificate.CertificateID" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output =
                new MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            // SDK→Message方向の値のコピー
            new CopyValue().CopyTo(true, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
