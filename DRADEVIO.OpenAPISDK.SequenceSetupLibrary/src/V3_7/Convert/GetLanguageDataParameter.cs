/*
 * Converts language-data calls. ToReqMessage sends the SDK request's SpecifiedLanguage in a new
 * message request, and ToResSdkIF copies the response's language, control and screen data into a
 * new SDK object. Both methods drive a CopyValue made for that call with a local path table. They
 * pass true when building the message and false when building the SDK result.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Converts get-language-data requests and responses.
    /// </summary>
    class GetLanguageDataParameter
    {
        /// <summary>
        /// The constructor is private, so callers use only the static methods.
        /// </summary>
        private GetLanguageDataParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData 
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // SpecifiedLanguage is the only field sent.
            string[,] ParameterTable =
            {
                { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            CopyValue copyValue = new CopyValue();
            // Only the single table row is copied, so every other field of the new request keeps
            // its constructed default.
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // SpecifiedLanguage is copied back along with ControlList, Screen and ScreenList.
            string[,] ParameterTable =
            {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" },
            };

            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue copyValue = new CopyValue();
            // False is passed for this response direction. No assignment follows the copy, so
            // ControlList, Screen and ScreenList reach the caller only through these table rows.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            return sdkOutIF;
        }

    }
}
