/*
 * Builds the MessageSetup5_2 SetLanguageData request from the SDK request. It copies the specified
 * language together with its ControlList, Screen and ScreenList data through CopyValue.CopyTo into
 * a new AppReqExtSetLanguageData.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetLanguageData要求・応答メッセージポインタ生成クラス
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetLanguageDataParameter()
        {
        }
       
        /// <summary>
        /// SetLanguageData要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetLanguageData要求メッセージポインタ</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // These four member names are the same ones GetLanguageDataParameter maps on its reply
            // side.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetLanguageData.SpecifiedLanguage",
                                             "ReqSetLanguageData.SpecifiedLanguage"},
                                            {"AppReqExtSetLanguageData.ControlList",
                                             "ReqSetLanguageData.ControlList"},
                                            {"AppReqExtSetLanguageData.Screen",
                                             "ReqSetLanguageData.Screen"},
                                            {"AppReqExtSetLanguageData.ScreenList",
                                             "ReqSetLanguageData.ScreenList"}
                                            };
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            // Request mode is used, and the output is always a newly created object.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
