/*
 * Converts a get-language-data exchange. The request carries only SpecifiedLanguage to the
 * message. The response brings SpecifiedLanguage, ControlList and Screen back into the SDK type.
 * Each method works on its own new target and CopyValue, so the two directions share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtGetLanguageData.SpecifiedLanguage"                                     , "ReqGetLanguageData.SpecifiedLanguage"},
};

        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtGetLanguageData.SpecifiedLanguage"                                    , "ResGetLanguageData.SpecifiedLanguage"},
{"AppResExtGetLanguageData.ControlList"                                          , "ResGetLanguageData.ControlList"},
{"AppResExtGetLanguageData.Screen"                                               , "ResGetLanguageData.Screen"},
};

        #region " public methods "

        public AppReqExtGetLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            AppReqExtGetLanguageData output1 = new AppReqExtGetLanguageData();
            CopyValue cv = new CopyValue();
            // Only the single ReqParameterTable row applies here; true selects the direction in
            // which the message is filled.
            cv.CopyTo(true, ReqParameterTable, input, output1);

            return output1;
        }

        public SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue cv = new CopyValue();
            // CopyTo receives the three ResParameterTable rows with false, the direction in which
            // the SDK response is filled. ControlList and Screen arrive here, unlike in the
            // request.
            cv.CopyTo(false, ResParameterTable, input, resGetLanguageData);

            return resGetLanguageData;
        }

        #endregion
    }
}
