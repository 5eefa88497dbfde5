/*
 * Converts account map configuration reads in two directions. The request direction carries only
 * the application registration into a new internal message, and the response direction copies five
 * configuration members back into a new SDK response. Both methods follow the same pattern: a
 * string array of path pairs handed to a fresh CopyValue. They share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converter for reading the account map configuration.
    /// </summary>
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private constructor, since the class exposes only static members.
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// Only ApplicationRegistration is mapped, so no other member of the SDK request reaches
        /// the message through this table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {

            // The existing note says the order of the rows must match the argument order. Per that
            // note, reordering these rows is not a free change.
            string[,] AppReqExtGetAccountMapConfiguration_ReqGetAccoountMapConfiguration = new string[,] {

                                                // 配列内に定義した順番と引数の順番は一致させる必要がある。

                                                // 変数名は、ReqMessage
                                                { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };

            // ReqMessage
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            // true selects the request-direction copy used by every ToReqMessage here. A CopyValue
            // is built per call, so no copier instance is reused across conversions.
            copyValue.CopyTo(true, AppReqExtGetAccountMapConfiguration_ReqGetAccoountMapConfiguration, input, output);

            return output;

        }

        /// <summary>
        /// The returned object is new on each call, and only the five rows below link it to the
        /// input.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {

            // The five configuration fields are copied as listed. The existing ordering rule
            // applies to this table as well.
            string[,] ResGetAccountMapConfiguration_AppResExtGetAccountMapConfiguration = new string[,] {

                                                // 配列内に定義した順番と引数の順番は一致させる必要がある。
                                                //AccountConfiguration
                                                { "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                                                { "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                                                { "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                                                { "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                                                { "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };

            // The SDK response starts empty, and the copy is the only step that sets its members
            // from the input.
            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            // false matches the other response conversions. The table has no Result row, so Result
            // is not among the members this call maps.
            copyValue.CopyTo(false, ResGetAccountMapConfiguration_AppResExtGetAccountMapConfiguration, input, resGetAccountMapConfiguration);

            return resGetAccountMapConfiguration;

        }
    }
}
