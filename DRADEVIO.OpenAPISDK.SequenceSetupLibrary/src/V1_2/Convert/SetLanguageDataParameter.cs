using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the setLanguageData method
    /// </summary>
    class SetLanguageDataParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
            {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
            {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public SetLanguageDataParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtSetLanguageData(created in this method)</returns>
        public AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // A new request message is built per call.
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();

            CopyValue copyValue = new CopyValue();
            // Language, control list and screen text are mapped by name. A member of that name
            // missing on either side is not copied by this call.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
    }
}
