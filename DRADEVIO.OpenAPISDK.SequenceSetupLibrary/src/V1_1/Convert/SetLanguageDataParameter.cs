/*
 * Builds the message-library AppReqExtSetLanguageData from the SDK interface ReqSetLanguageData.
 * It passes both objects to CopyValue.CopyTo with a three-row name table and returns the new
 * object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// SpecifiedLanguage, ControlList and Screen map to members of the same name. These are the
        /// same three members that the get-language-data response table maps.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
            { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
            { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
        };

        public SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            AppReqExtSetLanguageData req = new AppReqExtSetLanguageData();
            CopyValue copyValue = new CopyValue();
            // true is the value used as the first argument across these request conversions.
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }
    }
}
