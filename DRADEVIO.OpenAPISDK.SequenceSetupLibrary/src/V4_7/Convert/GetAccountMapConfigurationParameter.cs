/*
 * Converts GetAccountMapConfiguration data between SDK and Ver4.7 message types in both
 * directions. ToReqMessage maps the SDK request's ApplicationRegistration into an
 * AppReqExtGetAccountMapConfiguration with the flag true. ToResSdkIF maps five configuration
 * sections from an AppResExtGetAccountMapConfiguration into a ResGetAccountMapConfiguration with
 * the flag false. Each method builds its table of property-path pairs, creates a new output and
 * calls CopyValue.CopyTo once.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// GetAccountMapConfiguration機能パラメータ変換クラスです。
    /// </summary>
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // The paths are plain strings, so the compiler does not check them against the
            // property names of either type.
            string[,] refProp = {
             { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration" }, 
            };

            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five rows cover CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and
            // Configuration, each under the same name on both sides. ApplicationRegistration,
            // which is sent in the request, has no row here.
            string[,] refProp = {
             { "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit" }, 
             { "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize" }, 
             { "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList" }, 
             { "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm" }, 
             { "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration" }, 
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            CopyValue CV = new CopyValue();
            // A new CopyValue is created on each call, so nothing is shared between the request
            // and response conversions.
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
