/*
 * Converts the get-language-data command between SDK objects and 5.2 extension messages. Both
 * directions build a path table and call CopyValue.CopyTo on a newly created target: true when the
 * message is built and false when the SDK response is built. The request carries only the
 * specified language, and the response returns that language together with the control, screen and
 * cache data.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Message data get command parameter convert class
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// Private constructor, so the class is used only through its static methods.
        /// </summary>
        private GetLanguageDataParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // One row: SpecifiedLanguage is the only value mapped into the request message.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}
                };
            MessageSetup52IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ret = new MessageSetup52IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }

        /// <summary>
        /// To response object
        /// </summary>
        /// <param name="input">response message</param>
        /// <returns>response command parameter</returns>
        public static SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(MessageSetup52IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // Five rows map the language, control list, screen, screen list and cache message
            // setting by members of the same name. The trailing blank line adds no row.
            string[,] parameterTable = new string[,]
                {
                    {"AppResExtGetLanguageData.SpecifiedLanguage","ResGetLanguageData.SpecifiedLanguage"},
                    {"AppResExtGetLanguageData.ControlList","ResGetLanguageData.ControlList"},
                    {"AppResExtGetLanguageData.Screen","ResGetLanguageData.Screen"},
                    {"AppResExtGetLanguageData.ScreenList","ResGetLanguageData.ScreenList"},
                    {"AppResExtGetLanguageData.CacheMessageSetting","ResGetLanguageData.CacheMessageSetting"}

                };
            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ret = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue copy = new CopyValue();
            // false makes the new SDK response the target of the copy.
            copy.CopyTo(false, parameterTable, input, ret);
            return ret;
        }
    }
}
