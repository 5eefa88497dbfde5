/*
 * Builds the MessageSetup5_2Library SetIcon request from the SequenceSetupLibrary ReqSetIcon.
 * Seven properties go through CopyValue.CopyTo via a path table, and FileStream, which has no row,
 * is then assigned directly. The class is static-only with a private constructor.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetIconのパラメータをコンバートします。
    /// </summary>
    internal class SetIconParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private SetIconParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        /// <returns>SDK内管理クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input) {
            // Rows cover ApplicationRegistration, IconType, ApplicationLogoIcon, CommonIcon,
            // FileName, theSignedForm and GroupIcon, with the MessageSetup5_2Library path first.
            string[,] ParameterTable = {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }
            };

            // A new request object is created on each call. CopyTo runs before the FileStream
            // assignment, so FileStream's final value is the one read from input.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Streamは配列じゃないのでここで代入
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
