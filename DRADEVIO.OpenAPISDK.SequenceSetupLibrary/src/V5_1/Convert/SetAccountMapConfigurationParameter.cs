/*
 * Converts the SDK setAccountMapConfiguration request into the 5.2
 * AppReqExtSetAccountMapConfiguration message. It does this through a six-row name table and
 * CopyValue.CopyTo with true. This class has no response conversion.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setAccountMapConfiguration method.
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter() { }
        
        /// <summary>
        /// Builds a new message on each call, with the mapped fields taken from input.
        /// </summary>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // The rows cover ApplicationRegistration, CurrencyUnit, UnitSize, DocumentSizeList,
            // ScanAccountForm and Configuration, in the same field order on both sides.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration",
                    "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
                { "AppReqExtSetAccountMapConfiguration.CurrencyUnit",
                    "ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize",
                    "ReqSetAccoountMapConfiguration.UnitSize" },
                { "AppReqExtSetAccountMapConfiguration.DocumentSizeList",
                    "ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm",
                    "ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration",
                    "ReqSetAccoountMapConfiguration.Configuration" }
            };
            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }
    }
}
