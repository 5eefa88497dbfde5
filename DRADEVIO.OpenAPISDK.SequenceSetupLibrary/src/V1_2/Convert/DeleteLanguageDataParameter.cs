using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the deleteLanguageData method
    /// </summary>
    class DeleteLanguageDataParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtDeleteLanguageData(created in this method)</returns>
        public AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // A new request object is built per call, so it never carries values from a previous
            // delete.
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            // A fresh CopyValue per call keeps its state local to this conversion.
            CopyValue copyValue = new CopyValue();
            // Only the language selector is mapped; any other field on the request message keeps
            // its default.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
    }
}
