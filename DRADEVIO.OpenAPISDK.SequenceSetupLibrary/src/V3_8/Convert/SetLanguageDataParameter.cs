/*
 * Converts a ReqSetLanguageData request into an AppReqExtSetLanguageData message. The static
 * ToReqMessage creates the output and lets one CopyValue.CopyTo call carry the four mapped
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetLanguageDataParameter
    {

        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetLanguageData to AppReqExtSetLanguageData.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
			// Rows pair the message member (left) with the request member (right): specified
			// language, control list, a single screen and the screen list.
			string[,] table = new string[,] {
				{ "AppReqExtSetLanguageData.SpecifiedLanguage",    "ReqSetLanguageData.SpecifiedLanguage"},
                { "AppReqExtSetLanguageData.ControlList",          "ReqSetLanguageData.ControlList"},
                { "AppReqExtSetLanguageData.Screen",			   "ReqSetLanguageData.Screen"},
                { "AppReqExtSetLanguageData.ScreenList",		   "ReqSetLanguageData.ScreenList"}
			};

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
			CopyValue cp = new CopyValue();
			cp.CopyTo(true, table, input, output);
			return output;            
		}

	}
}
