/*
 * Converts set-icon requests to the message-library AppReqExtSetIcon and set-icon responses back
 * to the SDK interface ResSetIcon. Both directions fill a new object with CopyValue.CopyTo from a
 * name table. The request path then assigns FileStream directly from the input, as that member has
 * no table row.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// The six rows cover the registration, the icon type, the logo and common icons, the file
        /// name and theSignedForm. The response side needs only Icon.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
            { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
            { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
            { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
            { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
            { "AppReqExtSetIcon.theSignedForm",  "ReqSetIcon.theSignedForm"},
        };
        private string[,] ResParameterTable =
        {
            { "AppResExtSetIcon.Icon", "ResSetIcon.Icon" },
        };

        public SetIconParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            AppReqExtSetIcon req = new AppReqExtSetIcon();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            // FileStream is set here after CopyTo rather than through the table. The input must be
            // non-null, or this line throws NullReferenceException.
            req.FileStream = input.FileStream;
            return req;
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon ToResSdkIF(AppResExtSetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();
            CopyValue copyValue = new CopyValue();
            // The response table holds the single Icon row.
            copyValue.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
    }
}
