/*
 * Builds a new Message-library AppReqExtDeleteIcon from an SDK ReqDeleteIcon through
 * CopyValue.CopyTo in the SDK-to-Message direction (true). The table has four rows, one each for
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting, and each row pairs the
 * Message-side path with the SDK-side path of the same name. Only the request direction is
 * handled.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// アイコン削除に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class DeleteIconParameter
    {

        /// <summary>
        /// The constructor is private, so the class is used only through its static ToReqMessage
        /// and never instantiated.
        /// </summary>
        private DeleteIconParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" },
                                    { "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" },
                                    { "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" },
                                    { "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon output =
                new MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            // SDK→Message方向の値のコピー
            new CopyValue().CopyTo(true, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
