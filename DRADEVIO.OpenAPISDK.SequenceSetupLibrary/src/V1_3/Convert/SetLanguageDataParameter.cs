/*
 * Builds the SetLanguageData request message from the SDK request. ToReqMessage creates an empty
 * AppReqExtSetLanguageData, and a new CopyValue fills it from ReqSetLanguageData with the flag
 * true; there is no response conversion.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class SetLanguageDataParameter
    {
        /// <summary>
        /// The three rows carry SpecifiedLanguage, ControlList and Screen, matched by the same
        /// member names on both sides.
        /// </summary>
        String[,] ReqParameterTable = new String[,]
		{
			{"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"},
			{"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},
			{"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"}
        };
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetLanguageDataParameter()
        {
            
        }

        /// <summary>
        /// 要求SetLanguageDataパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
    }
}
