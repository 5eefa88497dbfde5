using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the getLanguageData method
    /// </summary>
    class GetLanguageDataParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"},
        };
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
            {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
            {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public GetLanguageDataParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtGetLanguageData(created in this method)</returns>
        public AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // A new request message is built per call; only the language selector is sent.
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();

            CopyValue copyValue = new CopyValue();
            // The true flag runs the SDK-to-message direction.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtGetLanguageData(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // The result is always created before copying.
            ResGetLanguageData output = new ResGetLanguageData();

            CopyValue copyValue = new CopyValue();
            // The response echoes the language and brings its control list and screen text; all
            // three are mapped by name. A member of that name missing on either side is not copied
            // by this call.
            copyValue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
