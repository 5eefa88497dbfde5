/*
 * Converts the SDK interface set-language-data request into the message-library
 * AppReqExtSetLanguageData. A four-row name table, the input and a new target go to
 * CopyValue.CopyTo with the request flag true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetLanguageDataParameter() { }

        /// <summary>
        /// AppReqExtSetLanguageData に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetLanguageData</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            //パラメータ名テーブル
            string[,] ParameterTable = {
                {"AppReqExtSetLanguageData.SpecifiedLanguage",              "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList",                    "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen",                         "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList",                     "ReqSetLanguageData.ScreenList"}
            };

            AppReqExtSetLanguageData ret = new AppReqExtSetLanguageData();

            //入力値設定
            CopyValue cls = new CopyValue();
            // The four rows (SpecifiedLanguage, ControlList, Screen, ScreenList) match the ones
            // the get-language-data response path names.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
