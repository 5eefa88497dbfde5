/*
 * Converts a get-account-map-configuration request from the SDK type into the message-library
 * type, and the matching reply back into the SDK type. Both directions hand a name table, the
 * source and a freshly created target to CopyValue.CopyTo, with the flag true for the request and
 * false for the reply.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private, so only the static conversions are used.
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {

        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // One row pairs ApplicationRegistration on the message-library request with its SDK
            // counterpart; the trailing comma adds no row.
            string[,] interMemberNames = {
                { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ret = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five reply members are paired with SDK members of the same name; the message-library
            // reply is now the source, yet its names still lead each row, as in the request table.
            string[,] interMemberNames = {
                { "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit" },
                { "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize" },
                { "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList" },
                { "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm" },
                { "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration" }
            };

            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ret = new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            // A new CopyValue per call means the request and response conversions share no state.
            CopyValue copy = new CopyValue();

            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
