/*
 * Converts account-map retrieval data between the SDK and Message-library types. ToReqMessage
 * copies ApplicationRegistration and SpecialUserType from an SDK ReqGetAccountMap into a new
 * AppReqExtGetAccountMap, passing true for the SDK-to-Message direction. ToResSdkIF fills a new
 * SDK ResGetAccountMap from an AppResExtGetAccountMap with Result, SpecialUserType and AccountMap,
 * passing false. SpecialUserType appears in both tables, so it is carried on the request and again
 * on the response. Each call creates its own table, output and CopyValue.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// アカウントマップ取得に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class GetAccountMapParameter
    {

        /// <summary>
        /// The constructor is private, so no instance can be created and both converters are used
        /// statically.
        /// </summary>
        private GetAccountMapParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
                                    { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }
                               };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output =
                new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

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
        public static SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
                                    { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
                                    { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" }
                                };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
