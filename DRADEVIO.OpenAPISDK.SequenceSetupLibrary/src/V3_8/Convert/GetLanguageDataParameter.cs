/*
 * Converts language data calls between the toolkit types and the message types by handing a table
 * of paired field names to CopyValue.CopyTo, passing true for the request direction and false for
 * the response.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>言語データ取得のクラス</summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// Private, so callers use only the static converters.
        /// </summary>
        private GetLanguageDataParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // Rows hold the message path first and the toolkit path second. Only the specified
            // language is copied, so any other request field keeps its message default.
            string[,] ParameterTable = 
            { 
                { "AppReqExtGetLanguageData.SpecifiedLanguage" , "ReqGetLanguageData.SpecifiedLanguage" }
            };

            // A fresh message is built on every call, so nothing carries over between conversions.
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // The language data comes back as four parallel members, and each is copied as a
            // whole.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetLanguageData.SpecifiedLanguage" , "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList" , "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen" , "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList" , "ResGetLanguageData.ScreenList" }
            };

            ResGetLanguageData output = new ResGetLanguageData();

            CopyValue copyValue = new CopyValue();
            // The message path stays in the left column even though the message is the source
            // here.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
