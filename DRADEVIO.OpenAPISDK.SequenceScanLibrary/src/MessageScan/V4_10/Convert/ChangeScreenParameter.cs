/*
 * Converts the SDK's ChangeScreen request into the message library's extended ChangeScreen
 * request. It builds a table of member paths, creates a new output object, passes the table, the
 * input and the output to CopyValue.CopyTo, and returns the output.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    /// <summary>
    /// rev.5.3.0: ChangeScreen : extended parameter
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        ///  入力されたデータを、電文通信クラスライブラリのデータ構造に変換します。
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns></returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs an AppReqExtChangeScreen path with the ReqChangeScreen path for the
            // same member. The paths are plain strings, so the compiler does not check them
            // against either type.
            string[,] mapping = {
                                    {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                                    {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                                    {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
                               };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, mapping, input, output);

            return output;
        }

    }
}
