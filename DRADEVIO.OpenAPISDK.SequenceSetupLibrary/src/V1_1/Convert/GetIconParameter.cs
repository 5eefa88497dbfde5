/*
 * Converts get-icon requests to the message-library AppReqExtGetIcon and get-icon responses back
 * to the SDK interface ResGetIcon. Both directions create an empty target and fill it through
 * CopyValue.CopyTo with a name table. The response path then assigns FileStream directly, as that
 * member has no row in either table.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// There are three rows, so the request carries an Icon member alongside the registration
        /// and the icon type.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
            { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
            { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
        };
        /// <summary>
        /// Icon, FileName and theSignedForm map to members of the same name on ResGetIcon.
        /// </summary>
        private string[,] ResParameterTable =
        {
            { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
            { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
            { "AppResExtGetIcon.theSignedForm",  "ResGetIcon.theSignedForm"},
        };

        public GetIconParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtGetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            AppReqExtGetIcon req = new AppReqExtGetIcon();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResParameterTable, input, res);
            // FileStream has no row in the response table, so it is assigned here from the input.
            // The input must be non-null, or this line throws NullReferenceException.
            res.FileStream = input.FileStream;
            return res;
        }
    }
}
