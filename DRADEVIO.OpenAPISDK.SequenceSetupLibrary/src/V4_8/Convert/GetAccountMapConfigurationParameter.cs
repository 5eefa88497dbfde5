/*
 * Converts the account-map configuration exchange in both directions. The request direction sends
 * the application registration from the SDK request to the message-library request. The response
 * direction returns five configuration fields from the message-library response to the SDK
 * response. Each method builds its own mapping table, creates its own CopyValue, and returns a
 * newly created result object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    /// <summary>
    /// GetAccountMapConfigurationé
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// ReqGetAccountMapConfigurationõüGetAccountMapConfigurationé|ýðµÄ
        /// AppReqExtGetAccountMapConfiguration
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetAccountMapConfiguration</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration result = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            string[,] mapping = {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };

            // true is passed because the SDK request is the input object here.
            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetAccountMapConfigurationõüResGetAccountMapConfigurationé|ýðµÄ
        /// GetAccountMapConfigurationé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetAccountMapConfiguration</param>
        /// <returns>Í:ResGetAccountMapConfiguration</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration result = new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            // The response carries CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and
            // Configuration. The request side sends only the application registration, so none of
            // these are round-tripped.
            string[,] mapping = {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };

            // false because the message-library response is the input and the SDK response the
            // result.
            new CopyValue().CopyTo(false, mapping, input, result);

            return result;
        }
    }
}
