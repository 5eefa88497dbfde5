/*
 * Converts GetIcon requests and replies between the SDK interface types and the MessageSetup5_2
 * message types. ToReqMessage builds an AppReqExtGetIcon from a ReqGetIcon, and ToResSdkIF builds
 * a ResGetIcon from an AppResExtGetIcon. Each passes a path-pairing table and a new target to
 * CopyValue.CopyTo. On the reply side, FileStream is carried across by direct assignment after the
 * table copy.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// GetIcon要求・応答メッセージポインタ生成クラス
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
        ///  GetIcon要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <returns>GetIcon要求メッセージポインタ</returns>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // Four rows cover the registering application, the icon type, the icon itself and the
            // grouping setting, each mapped to the same-named request member.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtGetIcon.ApplicationRegistration",
                                             "ReqGetIcon.ApplicationRegistration"},
                                            {"AppReqExtGetIcon.IconType",
                                             "ReqGetIcon.IconType"},
                                            {"AppReqExtGetIcon.Icon",
                                             "ReqGetIcon.Icon"},
                                            {"AppReqExtGetIcon.ApplicationGroupingSetting",
                                            "ReqGetIcon.ApplicationGroupingSetting"}
                                            };
            AppReqExtGetIcon output = new AppReqExtGetIcon();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        ///  GetIcon応答SDKIFポインタを生成する。
        /// </summary>
        /// <param name="input">応答メッセージ</param>
        /// <returns>GetIcon応答SDKIFポインタ</returns>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // The reply table covers IconType, Icon, FileName, theSignedForm and
            // ApplicationGroupingSetting. FileStream has no row here and is handled just after the
            // copy.
            string[,] ParameterTable = new string[,]{
                                                {"AppResExtGetIcon.IconType",
                                                  "ResGetIcon.IconType"},
                                                {"AppResExtGetIcon.Icon",
                                                  "ResGetIcon.Icon"},
                                                {"AppResExtGetIcon.FileName",
                                                  "ResGetIcon.FileName"},
                                                {"AppResExtGetIcon.theSignedForm",
                                                  "ResGetIcon.theSignedForm"},
                                                {"AppResExtGetIcon.ApplicationGroupingSetting",
                                                  "ResGetIcon.ApplicationGroupingSetting"}
                                            };
            ResGetIcon output = new ResGetIcon();
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            // FileStream is outside the table, so it is set here by plain assignment from the
            // reply. Without this line the result would keep whatever FileStream a new ResGetIcon
            // starts with.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
