/*
 * Converts Confirm parameters between the SDK's request and response types and the message-layer
 * types. Each method builds a two-column table of paired member paths and creates an empty target
 * object. It then passes the table, the source and the target to a new CopyValue, and returns the
 * filled target. The methods share no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
  	/// <summary>
	/// 処理(本体情報依存メソッドリクエスト方式)Confirm系パラメータ変換処理
	/// </summary>
    class ConfirmParameter
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
        }
        #endregion

        #region メソッド
        #region パラメータクラス変換情報リスト－送信用メッセージパラメータ
        /// <summary>
        /// パラメータクラス変換情報リスト
        /// （SDK－送信用メッセージパラメータ）
        /// </summary>
        public static OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm
            ToReqMessage(OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Each row pairs a path on AppReqExtConfirm, the output here, with a path on the
            // SDK-side input; a member gets copied only if it has a row.
            string[,] convertData = new string[,]
            {
                { "AppReqExtConfirm.Session",
                    "ReqConfirm.Session"},
                { "AppReqExtConfirm.ApplicationRegistration",
                    "ReqConfirm.ApplicationRegistration"},
                { "AppReqExtConfirm.Item",
                    "ReqConfirmNS.Item"}
            };

            OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output =
                new OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue cv = new CopyValue();
            // Passes true where the response conversion passes false, though both tables keep the
            // message-side path in the left column.
            cv.CopyTo(true, convertData, input, output);

            return output;
        }
        #endregion

        #region パラメータクラス変換情報リスト－応答用パラメータ
        /// <summary>
        /// パラメータクラス変換情報リスト
        /// （受信メッセージ－応答用パラメータ）
        /// </summary>
        public static OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm
            ToResSdkIF(OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Here the left column names the input type and the right column the output, the
            // reverse of the request table's roles.
            string[,] convertData = new string[,]
            {
                { "AppResExtConfirm.Result",
                    "ResConfirm.Result"},
                { "AppResExtConfirm.Item",
                    "ResConfirm.Item"}
            };

            OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output =
                new OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, convertData, input, output);

            return output;
        }
        #endregion
        #endregion

    }
}
