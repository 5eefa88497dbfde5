/*
 * Converts between the SDK interface language-data request and response types and the
 * message-library AppReqExtGetLanguageData and AppResExtGetLanguageData. Each method creates its
 * target, passes it with the source and a name table to a new CopyValue through CopyTo, and
 * returns it. The request maps only SpecifiedLanguage, while the response adds ControlList and
 * Screen.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class GetLanguageDataParameter
    {
        private string[,] ReqParameterTable =
        {
            { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" },
        };

        /// <summary>
        /// The three rows map SpecifiedLanguage, ControlList and Screen, each to the SDK interface
        /// member of the same name.
        /// </summary>
        private string[,] ResParameterTable =
        {
            { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" },
            { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" },
            { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" },
        };

        public GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            AppReqExtGetLanguageData req = new AppReqExtGetLanguageData();
            CopyValue copyValue = new CopyValue();
            // true is the value that every ToReqMessage in these converters passes as the first
            // argument.
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue copyValue = new CopyValue();
            // The response uses its own three-row table with false, so the request table plays no
            // part here.
            copyValue.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
    }
}
