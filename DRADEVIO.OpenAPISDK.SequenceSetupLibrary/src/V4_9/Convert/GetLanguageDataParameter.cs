/*
 * Converts GetLanguageData data between the SDK interface types and the MessageSetup5_2Library
 * message types. ToReqMessage builds a request message from the SDK request, and ToResSdkIF builds
 * the SDK result from a response message. Both methods work the same way: each declares a table of
 * path pairs, creates an empty target and has a new CopyValue fill it through CopyTo. The class
 * has only static members and a private constructor, so it cannot be instantiated from outside.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// GetLanguageDataパラメータ変換クラス
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// GetLanguageDataパラメータ変換クラス
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// GetLanguageDataリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
		{
			// Each row pairs a message-side path in the first column with an SDK-side path in the
			// second; on the request side only SpecifiedLanguage is listed.
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
			};
			MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
			CopyValue copyValue = new CopyValue();
			// true is passed here and in the other request conversions, while the response
			// conversion below passes false.
			copyValue.CopyTo(true, ParameterTable, input, output);

			return output;
		}
		/// <summary>
		/// GetLanguageData結果を作成します
		/// </summary>
		/// <param name="input">入力値</param>
		/// <returns>結果</returns>
		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
		{
			// The message-side path stays in the first column even though data now flows from the
			// message to the SDK type; four fields are listed.
			string[,] ParameterTable = new string[,] {
					{ "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" }
					, { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" }
					, { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" }
					, { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" }
			};
			SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, ParameterTable, input, output);

			return output;
		}
	}
}
