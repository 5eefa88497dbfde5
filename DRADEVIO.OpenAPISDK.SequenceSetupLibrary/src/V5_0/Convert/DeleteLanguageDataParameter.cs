/*
 * Builds a new Message-library AppReqExtDeleteLanguageData from an SDK ReqDeleteLanguageData. It
 * uses a one-row table for SpecifiedLanguage and CopyValue.CopyTo with true, the SDK-to-Message
 * direction. No response conversion exists in this class.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// 言語データ削除に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class DeleteLanguageDataParameter
    {

        /// <summary>
        /// The constructor is private, which blocks instantiation so that only the static method is
        /// used.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output =
                new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            // SDK→Message方向の値のコピー
            new CopyValue().CopyTo(true, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
