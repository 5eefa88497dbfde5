/*
 * Converts a ReqSetAccountMapConfiguration request into a freshly constructed
 * AppReqExtSetAccountMapConfiguration message. The members to carry over are given as path pairs
 * and moved in a single CopyValue call, and nothing is assigned by hand afterwards.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetAccountMapConfigurationParameter
    {
        #region "Private Member"

        private SetAccountMapConfigurationParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration 
            ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // Each row pairs a path rooted at the message type's name (left) with a path rooted at
            // a request name (right); the strings are used exactly as written.
            string[,] ParameterTable = {
                    {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                    {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                    {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                    {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                    {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                    {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
            };

            AppReqExtSetAccountMapConfiguration ret = new AppReqExtSetAccountMapConfiguration();
            // CopyValue fills ret in place, and that same instance is what the method returns.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
        #endregion
    }
}
