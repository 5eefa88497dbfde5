/*
 * Converts an SDK language-data request into the message that is sent. An empty message is
 * created, and CopyTo fills its specified language, control list, screen and screen list from the
 * input properties of the same names.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetLanguageDataパラメータ変換クラス
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// SetLanguageDataパラメータ変換クラス
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// SetLanguageDataリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
		{
			// These four rows mirror the GetLanguageData response table, but the copy runs toward
			// the request message.
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" }
					, { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" }
					, { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" }
					, { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
			};
			// Because the message is built here on every call, the returned object is never shared
			// between calls.
			MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
			CopyValue copyValue = new CopyValue();
			// The value true is what every request converter in this document passes when copying
			// from the SDK object into the message.
			copyValue.CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
