/*
 * Builds the 4.12 account map request message from the SDK request. A path table pairs each
 * message member with its SDK member, and CopyValue.CopyTo follows those pairs to copy the
 * registration, special user type and account map into a new message.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// SetAccountMapパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// SetAccountMapParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetAccountMapParameter() { }

        /// <summary>
        /// SDK IFから課金情報設定要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる課金情報設定要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // Carries the registration, special user type and account map into the request
            // message.
            string[,] ParameterTable =
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            // Each call starts from a new message, so any member left out of the table keeps its
            // default.
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();

            CopyValue copy = new CopyValue();
            // The first argument, true, is the value every request conversion here passes.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
