/*
 * Turns a Message-library AppResExtGetApplicationList response into a new SDK
 * ResGetApplicationList. Its two-row table copies ApplicationRegistrationList and
 * GeneralApplicationRegistrationList in the Message-to-SDK direction (false) through
 * CopyValue.CopyTo. Only the response direction is handled.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// アプリケーション一覧情報取得結果に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class GetApplicationListParameter
    {

        /// <summary>
        /// The constructor is private, so no instance can be created and ToResSdkIF is called
        /// statically.
        /// </summary>
        private GetApplicationListParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// Messageライブラリ向けのI/FをSDKのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" },
                                    { "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList" }
                                  };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList output = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
