/*
 * Converts browser-certificate list data between the SDK and Message-library types. ToReqMessage
 * copies CertificateType from an SDK ReqGetBrowserCertificateList into a new
 * AppReqExtGetBrowserCertificateList, passing true for the SDK-to-Message direction. ToResSdkIF
 * fills a new SDK ResGetBrowserCertificateList with BrowserCertificateDetailsList, FunctionVersion
 * and Result, passing false for the Message-to-SDK direction. Each table row keeps the
 * Message-side path in the first column and the SDK-side path in the second. Each call creates its
 * own table and CopyValue, so the methods share no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// ブラウザ証明書リスト取得に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {

        /// <summary>
        /// The constructor is private, so instances cannot be created. The request and response
        /// conversions are reached only as static calls.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtGetBrowserCertificateList.CertificateType", 
                                      "ReqGetBrowserCertificateList.CertificateType" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output =
                new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            // SDK→Message方向の値のコピー
            new CopyValue().CopyTo(true, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

        /// <summary>
        /// Messageライブラリ向けのI/FをSDKのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", 
                                        "ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                                    { "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion" },
                                    { "AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result" }
                                  };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
