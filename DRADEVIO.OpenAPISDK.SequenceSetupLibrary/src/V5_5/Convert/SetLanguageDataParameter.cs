using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using Res = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static App.AppReqExtSetLanguageData ToReqMessage(Req.ReqSetLanguageData input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"},
                {"AppReqExtSetLanguageData.CacheMessageSetting", "ReqSetLanguageData.CacheMessageSetting"},
            };

            App.AppReqExtSetLanguageData output = new App.AppReqExtSetLanguageData();
            CopyValue elem = new CopyValue();
            // This table mirrors the get-language response, listing the same five fields in the
            // same order, so data read from the device can be sent back with the same structure.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
