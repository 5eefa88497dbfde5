/*
 * Maps confirm requests and responses between the SDK interface and message objects using
 * name-pair tables. Each call builds a fresh output and a fresh CopyValue, passing true for the
 * request direction and false for the response direction.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// アプリケーション登録状態確認API-シーケンスライブラリパラメーター変換クラス
    /// </summary>
    class ConfirmParameter
    {
        private string[,] ReqParameterTable =
        new string[,]
            {
                {"AppReqExtConfirm.Session",                        "ReqConfirm.Session" },
                {"AppReqExtConfirm.ApplicationRegistration",        "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item",                           "ReqConfirm.Item"}

            };

        /// <summary>
        /// Only Result and Item are copied back; the Session sent in the request has no counterpart
        /// in the response table.
        /// </summary>
        private string[,] ResParameterTable =
        new string[,]
            {
                {"AppResExtConfirm.Result",                         "ResConfirm.Result" },
                {"AppResExtConfirm.Item" ,                          "ResConfirm.Item"}
            };

        /// <summary>
        /// アプリケーション登録状態確認API-レスポンス情報変換（メッセージ->SDK I/F）
        /// </summary>
        public SequenceSetupLibrary.IF.ResConfirmNS.
        ResConfirm ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // A new SDK object is created on every call, so no output is reused between calls.
            SequenceSetupLibrary.IF.ResConfirmNS.
                ResConfirm output = new SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();

            // コピー処理開始
            CopyValue tCopy = new CopyValue();
            tCopy.CopyTo(false, this.ResParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// アプリケーション登録状態確認API-リクエスト情報変換（SDK I/F->メッセージ）
        /// </summary>
        public MessageSetup5_2Library.IF.AppReqExtConfirmNS.
        AppReqExtConfirm ToReqMessage(SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Session, registration and item are the three fields that the request table copies
            // into this new message.
            MessageSetup5_2Library.IF.AppReqExtConfirmNS.
                AppReqExtConfirm output = new MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            // コピー処理開始
            CopyValue tCopy = new CopyValue();
            tCopy.CopyTo(true, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
