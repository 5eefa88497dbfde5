/*
 * Converts the get-account-map-configuration exchange: the SDK request becomes the request
 * message, and the response message becomes the SDK response. Both static methods follow the same
 * steps. They build a path table, create an empty target, call CopyValue.CopyTo with true for the
 * request or false for the response, and return the target. The response side carries five
 * properties, from CurrencyUnit to Configuration.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            string[,] ParameterTable =
            {
                { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration" },
            };

            // A new message is created on each call, so two calls never return the same object.
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five rows, each copying one property of the same name from the response message to
            // the SDK response.
            string[,] ParameterTable =
            {
                { "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit" },
                { "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize" },
                { "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList" },
                { "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm" },
                { "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration" },
            };

            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();
            // A fresh CopyValue is made for each call, so nothing set on one instance reaches
            // another conversion.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            
            return sdkOutIF;
        }
    }
}
