/*
 * Converts GetIcon data between SDK and Ver4.7 message types. ToReqMessage maps
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting into an AppReqExtGetIcon
 * with the flag true. ToResSdkIF maps IconType, Icon, FileName, theSignedForm and
 * ApplicationGroupingSetting into a ResGetIcon with the flag false. It then assigns FileStream
 * directly after CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// GetIcon機能パラメータ変換クラスです。
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // These four rows match the DeleteIconParameter request table name for name.
            string[,] refProp = {
             { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" }, 
             { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" }, 
             { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" }, 
             { "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" }, 
            };

            AppReqExtGetIcon output = new AppReqExtGetIcon();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // ApplicationRegistration is sent in the request but has no row here; FileName and
            // theSignedForm appear only in the response.
            string[,] refProp = {
             { "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
             { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" }, 
             { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" }, 
             { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" }, 
             { "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" }, 
            };

            // A new ResGetIcon is built on each call and filled first by CopyTo, then by the
            // FileStream line.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, refProp, input, output);

            // FileStream is outside the mapping table and is set only here. Because input is
            // dereferenced directly, it must not be null at this point.
            output.FileStream = input.FileStream;
            
            return output;
        } 
    }
}
