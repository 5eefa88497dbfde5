/*
 * Converts the SDK interface account-map configuration request into the message-library
 * AppReqExtSetAccountMapConfiguration. A local six-row table pairs each message field name with an
 * interface field name. CopyValue.CopyTo receives that table, the input and a newly created
 * target, with the request flag true. No field is assigned outside the table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        /// <summary>
        /// AppReqExtSetAccountMapConfiguration に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetAccountMapConfiguration </param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration",     "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit",                "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize",                    "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList",            "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm",             "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration",               "ReqSetAccoountMapConfiguration.Configuration"}
            };

            // The target starts empty and gets its contents only from the CopyTo call below.
            AppReqExtSetAccountMapConfiguration ret = new AppReqExtSetAccountMapConfiguration();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // The rows cover ApplicationRegistration, CurrencyUnit, UnitSize, DocumentSizeList,
            // ScanAccountForm and Configuration. A field added to either type is not named to
            // CopyTo unless it also gets a row in the table above.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
