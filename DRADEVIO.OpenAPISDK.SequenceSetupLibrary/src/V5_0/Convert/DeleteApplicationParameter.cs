/*
 * Converts data for deleting a device application between the SDK interface types and the
 * Message-library types, in both directions. ToReqMessage builds a new AppReqExtDeleteApplication
 * from an SDK ReqDeleteApplication, and ToResSdkIF builds a new SDK ResDeleteApplication from an
 * AppResExtDeleteApplication. Each method sets up a one-row table for ApplicationRegistration,
 * creates an empty output object and passes the table, input and output to CopyValue.CopyTo. The
 * first argument is true for the SDK-to-Message direction and false for the reverse. In both
 * tables the Message-side path is in the first column and the SDK-side path is in the second.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// デバイスアプリケーション削除に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class DeleteApplicationParameter
    {

        /// <summary>
        /// The constructor is private, so no instance can be created outside the class and both
        /// conversions are reached only through the static methods.
        /// </summary>
        private DeleteApplicationParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {

            // 項目の変換規則 定義ファイル
            string[,] tableInfo = { { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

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
        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {

            // 項目の変換規則 定義ファイル
            string[,] tableInfo = { { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" } };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
