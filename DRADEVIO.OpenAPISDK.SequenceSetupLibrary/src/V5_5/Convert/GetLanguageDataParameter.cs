using System;
using System.Collections.Generic;
using Req        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using ResSdk     = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using App        = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using Res        = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class GetLanguageDataParameter
    {

        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static App.AppReqExtGetLanguageData ToReqMessage(Req.ReqGetLanguageData input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                       Input(SDK user)
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"},
            };

            App.AppReqExtGetLanguageData output = new App.AppReqExtGetLanguageData();
            CopyValue elem = new CopyValue();
            // Only SpecifiedLanguage is carried into the request. Every other member of the device
            // message keeps its default.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }
        
        /// <summary>
        /// Conversion function of a response message
        /// </summary>
        /// <param name="input">The response message</param>
        /// <returns>A part of the response message</returns>
        public static ResSdk.ResGetLanguageData ToResSdkIF(Res.AppResExtGetLanguageData input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(SDK user)                              Input(application)
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"},
                {"AppResExtGetLanguageData.CacheMessageSetting", "ResGetLanguageData.CacheMessageSetting"},
            };

            ResSdk.ResGetLanguageData output = new ResSdk.ResGetLanguageData();
            CopyValue elem = new CopyValue();
            // The response copies five entries, including both Screen and ScreenList. A field that
            // the device adds to the message reaches the SDK caller only once it is listed here.
            elem.CopyTo(false, parameterTable, input, output);

            return output;
        }
    }
}
