/*
 * Converts an SDK set-account-map-configuration request into its message-library form. Six field
 * paths are listed and CopyValue transfers them into a new AppReqExtSetAccountMapConfiguration;
 * only the request direction is handled.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// SetAccountMapConfigurationパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// SetAccountMapConfigurationParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        /// <summary>
        /// SDK IFから課金情報設定要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる課金情報設定要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // There are six rows, one per request field, each with the message path in column 0
            // and the SDK path in column 1; a field added to the request types needs a row here
            // before it is named to CopyTo.
            string[,] ParameterTable =
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
            };

            // A new output object on each call means no values from an earlier request carry into
            // this one.
            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();

            CopyValue copy = new CopyValue();
            // The flag is true for the SDK-to-message direction, as in every ToReqMessage in these
            // converters.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
