/*
 * Converts GetLanguageData requests and replies between the SDK interface types and the
 * MessageSetup5_2 message types. The request side carries only the specified language into a new
 * AppReqExtGetLanguageData. The reply side maps the language, control list, screen and screen list
 * into a new ResGetLanguageData. Both go through CopyValue.CopyTo with a table of paired member
 * paths, and the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// GetLanguageData要求・応答メッセージポインタ生成クラス
    /// </summary>
    class GetLanguageDataParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// GetLanguageData要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>GetLanguageData要求メッセージポインタ</returns>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // The single row means the table names just the language being asked for.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtGetLanguageData.SpecifiedLanguage",
                                             "ReqGetLanguageData.SpecifiedLanguage"}
                                            };
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        ///  GetLanguageData応答SDKIFポインタを生成する。
        /// </summary>
        /// <param name="input">応答メッセージ</param>
        /// <returns>GetLanguageData応答SDKIFポインタ</returns>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // Four rows return SpecifiedLanguage from the reply alongside its ControlList, Screen
            // and ScreenList data, each mapped to the same-named ResGetLanguageData member.
            string[,] ParameterTable = new string[,]{
                                                {"AppResExtGetLanguageData.SpecifiedLanguage",
                                                  "ResGetLanguageData.SpecifiedLanguage"},
                                                {"AppResExtGetLanguageData.ControlList",
                                                 "ResGetLanguageData.ControlList" },
                                                {"AppResExtGetLanguageData.Screen",
                                                 "ResGetLanguageData.Screen" },
                                                {"AppResExtGetLanguageData.ScreenList",
                                                 "ResGetLanguageData.ScreenList" }
                                            };
            ResGetLanguageData output = new ResGetLanguageData();
            // A new CopyValue and a new result object are made on each call; false is the
            // response-direction flag used throughout these files.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
