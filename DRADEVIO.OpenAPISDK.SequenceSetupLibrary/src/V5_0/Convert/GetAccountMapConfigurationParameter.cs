/*
 * Converts account-map configuration data between the SDK and Message-library types. ToReqMessage
 * sends only ApplicationRegistration from an SDK ReqGetAccountMapConfiguration into a new
 * AppReqExtGetAccountMapConfiguration, with true for the SDK-to-Message direction. ToResSdkIF
 * copies five members from an AppResExtGetAccountMapConfiguration into a new SDK
 * ResGetAccountMapConfiguration, with false for the reverse: CurrencyUnit, UnitSize,
 * DocumentSizeList, ScanAccountForm and Configuration. In every row the Message-side path is in
 * the first column and the SDK-side path is in the second. Both methods return a freshly created
 * output object and build their own table and CopyValue on each call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// アカウントマップ設定取得に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {

        /// <summary>
        /// The constructor is private, so GetAccountMapConfigurationParameter cannot be
        /// instantiated and its two conversions are reached only as static calls.
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", 
                                      "ReqGetAccoountMapConfiguration.ApplicationRegistration" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output =
                new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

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
        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit" },
                                    { "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize" },
                                    { "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList" },
                                    { "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm" },
                                    { "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration" }
                                };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
