/*
 * Converts data for running a connection between the SDK and Message-library types, in both
 * directions. ToReqMessage copies ApplicationRegistration, ConnectionPattern and
 * NotifyExecutionStatus from an SDK ReqExecuteConnect into a new AppReqExtExecuteConnect, passing
 * true for the SDK-to-Message direction. ToResSdkIF fills a new SDK ResExecuteConnect from an
 * AppResExtExecuteConnect with the rows Result and ConnectionResult, passing false. Each call
 * builds its own table and its own CopyValue, so the two methods share no state and can be called
 * in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// 接続処理実行に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class ExecuteConnectParameter
    {

        /// <summary>
        /// The constructor is private, so the class serves only as a holder for the two static
        /// converters and is never instantiated.
        /// </summary>
        private ExecuteConnectParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ToReqMessage(SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtExecuteConnect.ApplicationRegistration", "ReqExecuteConnect.ApplicationRegistration" },
                                    { "AppReqExtExecuteConnect.ConnectionPattern", "ReqExecuteConnect.ConnectionPattern" },
                                    { "AppReqExtExecuteConnect.NotifyExecutionStatus", "ReqExecuteConnect.NotifyExecutionStatus" }
                                  };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect output =
                new MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();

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
        public static SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect ToResSdkIF(MessageSetup5_2Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExecuteConnect.Result", "ResExecuteConnect.Result" },
                                    { "AppResExecuteConnect.ConnectionResult", "ResExecuteConnect.ConnectionResult" }
                                };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect output = new SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
