/*
 * Converts DeleteApplication data between the SDK interface types and the Ver4.7 message types.
 * ToReqMessage builds an AppReqExtDeleteApplication from a ReqDeleteApplication, and ToResSdkIF
 * builds a ResDeleteApplication from an AppResExtDeleteApplication. Both methods describe the
 * mapping as a table of property-path pairs and pass it, with the input and a new output, to
 * CopyValue.CopyTo. The private constructor leaves only the static methods usable from outside.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// DeleteApplication機能パラメータ変換クラスです。
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // Each row pairs a path on the Ver4.7 message type (first column) with a path on the
            // SDK type (second column); only ApplicationRegistration is carried.
            string[,] refProp = {
             { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" }, 
            };

            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();

            CopyValue CV = new CopyValue();
            // The flag is true here and false in ToResSdkIF, while the column order of the table
            // stays the same in both.
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            string[,] refProp = {
             { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" }, 
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
