/*
 * Builds the device-side SetIcon request from the SDK-side request. A seven-row path table is
 * copied by CopyValue.CopyTo with the same true flag every ToReqMessage here passes. The file
 * stream, which has no row, is then assigned by hand. ToReqMessage is the only entry point,
 * because the constructor is private.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetIcon要求・応答メッセージポインタ生成クラス
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetIconParameter()
        {
        }
       
        /// <summary>
        /// SetIcon要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>SetIcon要求メッセージポインタ</returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // The table lists logo, common and group icons, and IconType tells which of them
            // applies.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetIcon.ApplicationRegistration",
                                             "ReqSetIcon.ApplicationRegistration"},
                                            {"AppReqExtSetIcon.IconType",
                                             "ReqSetIcon.IconType"},
                                            {"AppReqExtSetIcon.ApplicationLogoIcon",
                                             "ReqSetIcon.ApplicationLogoIcon"},
                                            {"AppReqExtSetIcon.CommonIcon",
                                             "ReqSetIcon.CommonIcon"},
                                            {"AppReqExtSetIcon.FileName",
                                             "ReqSetIcon.FileName"},
                                            {"AppReqExtSetIcon.theSignedForm",
                                             "ReqSetIcon.theSignedForm"},
                                            {"AppReqExtSetIcon.GroupIcon",
                                             "ReqSetIcon.GroupIcon"}
                                            };
            // A new message is built per call, so members outside the table and the stream start
            // at the type's defaults.
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            // The flag true is the one passed for SDK-to-device requests, while the response
            // converters pass false.
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            // The icon data comes from the caller's stream, which the message references rather
            // than copies.
            output.FileStream = input.FileStream;

            // A null input throws at the input.FileStream read above unless CopyTo has already
            // failed, so null is never turned into an empty message.
            return output;
        }
    }
}
