/*
 * Converts GetAccountMap data between the SDK interface types and the Ver4.7 message types.
 * ToReqMessage copies ApplicationRegistration and SpecialUserType into an AppReqExtGetAccountMap
 * with the flag true. ToResSdkIF copies Result, SpecialUserType and AccountMap into a
 * ResGetAccountMap with the flag false. Both go through one CopyValue.CopyTo call on a table of
 * property-path pairs and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// GetAccountMap機能パラメータ変換クラスです。
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // SpecialUserType appears both in this request table and in the response table below,
            // under the same name on every side.
            string[,] refProp = {
             { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" }, 
             { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }, 
            };

            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // Result appears only in the response table; AccountMap is mapped as a whole through
            // one row.
            string[,] refProp = {
             { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" }, 
             { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" }, 
             { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" }, 
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            CopyValue CV = new CopyValue();
            // The output is returned as CopyTo leaves it, with no further steps.
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
