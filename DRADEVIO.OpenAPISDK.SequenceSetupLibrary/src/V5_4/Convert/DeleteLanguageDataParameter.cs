/*
 * Builds the message for a request to delete application language data from the SDK request. The
 * one method fills a new message with a single selected property through CopyValue. There is no
 * response converter.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;

    using AppReqExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData;
    using ReqDeleteLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for application language deletion request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqDeleteLanguageData</param>
        /// <returns>AppReqExtDeleteLanguageData</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // SpecifiedLanguage is the only property named. The first column is the message-side
            // path and the second the SDK-side path.
            string[,] selector =
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            // Passes true, as every request converter here does.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]
    }
}
