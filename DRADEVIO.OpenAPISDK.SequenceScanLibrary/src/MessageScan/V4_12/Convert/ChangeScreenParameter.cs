/*
 * Turns a ReqChangeScreen into a new AppReqExtChangeScreen. It hands CopyValue a table that pairs
 * each member of the output with a member of the input, and CopyValue fills the output from it.
 * The class has only the static ToReqMessage and cannot be instantiated.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary> 
    /// ChangeScreen スキャン情報を取得するクラス 
    /// </summary> 
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Private so the class is used only through its static method.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// スキャン情報に格納します。
        /// </summary>
        /// <param name="input">ScanInfoクラスのインスタンス</param>
        /// <returns>ReqChangeScreenの引数</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            //変換先をインスタンス化  
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            // コピー指定文字列配列の生成 
            string[,] copy_setting = new string[,] {
                    { "AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
                    { "AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
                    { "AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };
            CopyValue cs = new CopyValue();
            // Each table row names the AppReqExtChangeScreen member first and its ReqChangeScreen
            // source second, and CopyTo fills output from input by these names. To carry a new
            // member across, add a row with both names.
            cs.CopyTo(true, copy_setting, input, output);

            return output;
        }
    }
}
