/*
 * Converts an icon replacement request into a new icon message: six paths, including the file name
 * and signed form, are copied with CopyValue, and then the file stream is set directly from the
 * request.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// アイコン差し替えメッセージ変換クラス
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// コンストラクタ（インスタンス化不可）
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// アイコン差し替えメッセージ変換関数
        /// </summary>
        /// <param name="input">アイコン差し替えリクエストメッセージ</param>
        /// <returns>アイコン差し替えメッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            // Each row copies the same-named member; FileStream has no row and is handled
            // separately after the copy.
            string[,] CopyPairList = new string[,]{
            {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"}, 
            {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"}, 
            {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"}, 
            {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"}, 
            {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"}, 
            {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}, 
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();
            new CopyValue().CopyTo(true, CopyPairList, input, output);

            // Assigned after CopyTo, so the request's FileStream value overrides anything the copy
            // left in that member, and the returned message holds the same value the request
            // holds.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
