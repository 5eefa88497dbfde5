/*
 * Converts a DeleteIcon request from the SDK type ReqDeleteIcon into the Ver4.7 message
 * AppReqExtDeleteIcon. It passes a four-row property table, the input and a new output to
 * CopyValue.CopyTo, with the request flag set to true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// DeleteIcon機能パラメータ変換クラスです。
    /// </summary>
    class DeleteIconParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private DeleteIconParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtDeleteIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            // The four rows map ApplicationRegistration, IconType, Icon and
            // ApplicationGroupingSetting under the same names on both sides; the same four names
            // appear in GetIconParameter.ToReqMessage.
            string[,] refProp = {
             { "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" }, 
             { "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" }, 
             { "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" }, 
             { "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" }, 
            };

            AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }
         
    }
}
