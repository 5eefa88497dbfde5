/*
 * Builds the device-side change-screen request from the SDK request. ToReqMessage lists, row by
 * row, a member path of the output type beside the matching member of the input type. It passes
 * this table, the input and a new empty output object to CopyValue.CopyTo, then returns that
 * output object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// 画面要求変更要求通知パラメータ変換
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// リクエストパラメータの要求クラスへの変換を行います。
        /// </summary>
        /// <param name="input">変更要求入力データ</param>
        /// <returns>変更要求出力データ</returns>
        public static MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs an output path in the first column with an input path in the second,
            // covering registration, screen and optional message info.
            string[,] table = new string[,]
                {
                    {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                    {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                    {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
                };

            MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            new CopyValue().CopyTo(true, table, input, output);

            return output;
        }
    }
}
