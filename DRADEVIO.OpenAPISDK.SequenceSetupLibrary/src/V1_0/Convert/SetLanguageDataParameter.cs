/*
 * Builds the MessageSetup5_2 set-language-data request from the SDK request, copying
 * SpecifiedLanguage, ControlList and Screen through the table. These are the same three members
 * that GetLanguageDataParameter's response table names.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtSetLanguageData.SpecifiedLanguage"                                , "ReqSetLanguageData.SpecifiedLanguage"},
{"AppReqExtSetLanguageData.ControlList"                                      , "ReqSetLanguageData.ControlList"},
{"AppReqExtSetLanguageData.Screen"                                           , "ReqSetLanguageData.Screen"},
};

        #region " public methods "

        public AppReqExtSetLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            AppReqExtSetLanguageData output1 = new AppReqExtSetLanguageData();
            CopyValue cv = new CopyValue();
            // true selects filling the message. A fresh output and CopyValue are made per call, so
            // repeated calls share nothing.
            cv.CopyTo(true, ReqParameterTable, input, output1);

            return output1;
        }

        #endregion
    }
}
