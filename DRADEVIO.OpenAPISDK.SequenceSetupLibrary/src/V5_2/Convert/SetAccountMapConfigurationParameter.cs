/*
 * Builds the 5.2 account map configuration request from the SDK request. A six-row path table is
 * handed to CopyValue.CopyTo with true, so the newly created message is filled from the input.
 * This class offers no response conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Account map management function settings command parameter convert class
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private constructor, so the class is used only through ToReqMessage.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // The rows map the application registration, currency unit, unit size, document size
            // list, scan account form and configuration. The first column names the message member
            // and the second the SDK member, and CopyTo receives these strings exactly as written.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                    {"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccoountMapConfiguration.CurrencyUnit"},
                    {"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccoountMapConfiguration.UnitSize"},
                    {"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccoountMapConfiguration.DocumentSizeList"},
                    {"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccoountMapConfiguration.ScanAccountForm"},
                    {"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccoountMapConfiguration.Configuration"}
                };
            MessageSetup52IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ret = new MessageSetup52IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            // true selects the direction in which the message is filled.
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }
    }
}
