/*
 * Turns an SDK set-language-data request into a new message-side request object by passing a
 * four-row table of property paths to CopyValue.CopyTo. Nothing is assigned by hand after the
 * table copy, so only the listed paths reach the message.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Has only a private constructor and one static method, so it is used as ToReqMessage without
    /// an instance.
    /// </summary>
    class SetLanguageDataParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetLanguageDataParameter() { }

        #endregion

        /// <summary>
        /// Builds the version 3.7 language data request; the language, control list, screen and
        /// screen list move through the table copy only.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // Each row gives the message-side path first and the SDK-side path second. Both start
            // with their class's short name, and every later segment must match a property name
            // exactly.
            string[,] ParameterTable = { 
		        {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
		        {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
		        {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
		        {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            CopyValue Copier = new CopyValue();

            Copier.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
