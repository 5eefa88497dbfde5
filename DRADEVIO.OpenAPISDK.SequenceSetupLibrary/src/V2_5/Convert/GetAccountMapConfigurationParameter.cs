/*
 * Converts an account-map configuration request from the SDK type into the message-library
 * request, and converts the message-library response back into the SDK response. The request side
 * maps one member and the response side maps five. Each method builds its own path table, creates
 * an empty target, calls CopyValue.CopyTo with the direction flag, and returns the target. The
 * private constructor restricts use to the static methods.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetAccountMapConfigurationメソッド用変換クラス
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        #region readonly
        #endregion readonly


        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// ACCOUNTMAP設定定義情報取得のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">ACCOUNTMAP設定定義情報取得</param>
        /// <returns>ACCOUNTMAP設定定義情報取得結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // Column 0 holds the message-library destination path and column 1 the SDK source
            // path, the same column order used by the response table below.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration Result = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            CopyValue local = new CopyValue();
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }

        /// <summary>
        /// ACCOUNTMAP設定定義情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">ACCOUNTMAP設定定義情報取得</param>
        /// <returns>ACCOUNTMAP設定定義情報取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five rows copy currency unit, unit size, document size list, scan account form and
            // configuration; the size 5 must match the row count or the code will not compile.
            string[,] ParameterTable = new string[5, 2]
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };
            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration Result = new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
            CopyValue Mix = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            Mix.CopyTo(false, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
