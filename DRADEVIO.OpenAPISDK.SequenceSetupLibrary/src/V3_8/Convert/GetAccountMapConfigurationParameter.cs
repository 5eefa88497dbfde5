/*
 * Converts the get-account-map-configuration exchange in two ways: the SDK request becomes the
 * message-layer request, and the message-layer response becomes the SDK response. Both methods
 * follow the same pattern of a name table, a fresh output object and one CopyValue.CopyTo call.
 * They differ only in their table rows and the direction flag.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>アカウントマップ設定取得
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor means the class is used only through its static methods.
        /// </summary>
        private GetAccountMapConfigurationParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The request carries only ApplicationRegistration across.
            string[,] ParameterTable = 
            { 
                { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration" , "ReqGetAccoountMapConfiguration.ApplicationRegistration" }
            };

            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // The response table copies five members (CurrencyUnit, UnitSize, DocumentSizeList,
            // ScanAccountForm and Configuration), each under the same name on both sides; response
            // members not listed here are not given to CopyTo.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetAccountMapConfiguration.CurrencyUnit" , "ResGetAccountMapConfiguration.CurrencyUnit" },
                { "AppResExtGetAccountMapConfiguration.UnitSize" , "ResGetAccountMapConfiguration.UnitSize" },
                { "AppResExtGetAccountMapConfiguration.DocumentSizeList" , "ResGetAccountMapConfiguration.DocumentSizeList" },
                { "AppResExtGetAccountMapConfiguration.ScanAccountForm" , "ResGetAccountMapConfiguration.ScanAccountForm" },
                { "AppResExtGetAccountMapConfiguration.Configuration" , "ResGetAccountMapConfiguration.Configuration" }
            };

            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            CopyValue copyValue = new CopyValue();
            // False selects the response direction, with the input's type named in the first
            // column.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
