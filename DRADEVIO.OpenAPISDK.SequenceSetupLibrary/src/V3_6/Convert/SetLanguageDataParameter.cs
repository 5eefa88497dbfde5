/*
 * Builds the request message that supplies language data. It copies the specified language,
 * control list, screen and screen list from a ReqSetLanguageData into a new message through
 * CopyValue's path table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Convert클래스(SetLanguageData)
    /// </summary>
    class SetLanguageDataParameter
    {
        #region コンストラクタ
        /// <summary>
        /// SetLanguageDataパラメータクラスのデフォルトコンストラクタ
        /// </summary>
        private SetLanguageDataParameter()
        {
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ユーザーに公開されているSOAP通信に必要なメッセージを作成します。
        /// </summary>
        /// <param name="input">メッセージを作成する元データ(ReqSetLanguageData)</param>
        /// <returns>作成されたメッセージ(AppReqExtSetLanguageData)</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // Four rows, each naming the same member on both sides; a member left out of this
            // table is not named for copying.
            string[,] def = new string[,]{
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
            };

            // A new message is created per call; CopyTo fills it and it is returned unchanged
            // afterward.
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();

            CopyValue lclassCommon = new CopyValue();
            lclassCommon.CopyTo(true, def, input, output);
            return output;
        }
        #endregion
    }
}
