/*
 * Converts data for getting the application-grouping setting between the SDK and Message-library
 * types. ToReqMessage copies only Kind from an SDK ReqGetCustomApplicationSetting into a new
 * AppReqExtGetCustomApplicationSetting, passing true for the SDK-to-Message direction. ToResSdkIF
 * fills a new SDK ResGetCustomApplicationSetting with AppButton, Kind and
 * ApplicationGroupingSettingList, passing false. Kind is mapped in both tables, so it travels out
 * with the request and back with the response. Each method builds its own table and CopyValue on
 * every call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// アプリケーショングループ化設定取得に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {

        /// <summary>
        /// The constructor is private, so the class is never instantiated and its two converters
        /// are used only statically.
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output =
                new MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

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
        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
                                    { "AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind" },
                                    { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList" }
                                  };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
