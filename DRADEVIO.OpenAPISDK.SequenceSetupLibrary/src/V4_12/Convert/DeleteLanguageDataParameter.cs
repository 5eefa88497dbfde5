using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for DeleteLanguageData()
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Constructor of DeleteLanguageDataParameter class
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of DeleteLanguageData()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of DeleteLanguageData()</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // Only SpecifiedLanguage is copied, so it alone selects which language data the device
            // removes.
            String[,] filter = new String[,] {
            { "AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage" },
            };
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            // This class has no reply conversion.
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }
    }
}
