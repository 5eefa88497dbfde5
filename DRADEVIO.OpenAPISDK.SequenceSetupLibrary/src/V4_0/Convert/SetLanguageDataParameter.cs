/*
 * Maps a ReqSetLanguageData into an AppReqExtSetLanguageData message. The specified language,
 * control list, screen and screen list are copied through one CopyValue call driven by a four-row
 * path table, and the filled message is returned.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetLanguageDataParameter
    {
        #region SetLanguageDataParameter

        #region "Private Member"

        private SetLanguageDataParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // Both Screen and ScreenList have rows, so each is looked up and copied on its own.
            string[,] ParameterTable = {
                            {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                            {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                            {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                            {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
                                       };

            AppReqExtSetLanguageData ret = new AppReqExtSetLanguageData();
            // The message type is constructed with its defaults before the copy, so members the
            // table leaves out keep those defaults.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
        #endregion

        #endregion

    }
}
