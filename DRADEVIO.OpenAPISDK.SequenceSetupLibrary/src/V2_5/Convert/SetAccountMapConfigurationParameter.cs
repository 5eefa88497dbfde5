/*
 * Converts an SDK request for registering an account map configuration into a new
 * MessageSetup5_2Library request message. ToReqMessage is the only public member. It builds a
 * six-row table that pairs each message-side path with the request-side path it is filled from,
 * creates an empty message, and passes the table, the request and the message to a CopyValue
 * instance with the request direction selected. The class keeps no state, and its private
 * constructor stops instances from being made.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// SetAccountMapConfigurationメソッド用変換クラス
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        #region readonly
        #endregion readonly


        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// ACCOUNTMAP設定定義情報登録のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">ACCOUNTMAP設定定義情報登録</param>
        /// <returns>ACCOUNTMAP設定定義情報登録結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // There are six rows: the registration plus the five configuration fields that
            // GetAccountMapConfiguration returns. The SDK-side paths use the spelling shown.
            string[,] ParameterTable = new string[6, 2]
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
            };
            // The message starts empty on every call, so nothing from an earlier conversion can
            // carry into this one.
            MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration Result = new MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            // The copier is created per call, so separate conversions never share an instance.
            CopyValue local = new CopyValue();
            // Request direction, so true.
            local.CopyTo(true, ParameterTable, input, Result);

            // The object returned is the one created above, after CopyTo has had the chance to
            // fill it from the table.
            return Result;
        }
        #endregion public method
    }
}
