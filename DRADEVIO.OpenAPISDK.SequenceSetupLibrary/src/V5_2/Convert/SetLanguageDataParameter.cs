/*
 * Builds the 5.2 set-language-data request from the SDK request. A five-row table is handed to
 * CopyValue.CopyTo with true, filling a newly created message. The rows mirror those of the
 * get-language-data response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Message data set command parameter convert class
    /// </summary>
    internal class SetLanguageDataParameter
    {
        private SetLanguageDataParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // Five rows map the language, control list, screen, screen list and cache message
            // setting. The trailing blank line adds no row.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"},
                    {"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},
                    {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"},
                    {"AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList"},
                    {"AppReqExtSetLanguageData.CacheMessageSetting","ReqSetLanguageData.CacheMessageSetting"}

                };
            MessageSetup52IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ret = new MessageSetup52IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            CopyValue copy = new CopyValue();
            // true selects the direction in which the message is filled from the SDK request.
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }
    }
}
