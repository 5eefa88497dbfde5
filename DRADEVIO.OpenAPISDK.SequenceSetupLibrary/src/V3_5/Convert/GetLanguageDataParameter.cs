/*
 * Converts get-language-data calls between SDK types and MessageSetup5_2 messages, using CopyValue
 * name tables only. The request carries SpecifiedLanguage. The response carries SpecifiedLanguage,
 * ControlList, Screen and ScreenList, with each row pairing a message-side path to the same-named
 * SDK-side path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetLanguageDataParameter
    {
        #region Constructor

        /// <summary>
        /// The private constructor prevents instances; the class only exposes static conversions.
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        #endregion Constructor

        #region Methods

        public static AppReqExtGetLanguageData ToReqMessage( ReqGetLanguageData input )
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
             };

            // A fresh message is built on each call and returned after CopyTo fills it.
            AppReqExtGetLanguageData AppReqExtGetLanguageData = new AppReqExtGetLanguageData();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtGetLanguageData );

            return AppReqExtGetLanguageData;
        }

        public static ResGetLanguageData ToResSdkIF( AppResExtGetLanguageData input )
        {
            // Each row names the message-side path first and the SDK-side path second. This is the
            // same order the request table uses, even though the copy runs the other way here. The
            // false flag passed to CopyTo is the only difference in the call.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
            };

            ResGetLanguageData ResGetLanguageData = new ResGetLanguageData();

            CopyValue oCopyValue = new CopyValue();

            oCopyValue.CopyTo( false, ParameterTable, input, ResGetLanguageData );

            return ResGetLanguageData;
        }


        #endregion Methods
    }
}
