/*
 * Converts GetLanguageData requests and responses. ToReqMessage puts the requested language into
 * the request message, and ToResSdkIF copies language, control list and screen data from the
 * response message into ResGetLanguageData. Each method creates the empty target and a new
 * CopyValue. The flag passed to CopyTo is true when the message is the target and false when the
 * SDK type is the target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class GetLanguageDataParameter
    {
        /// <summary>
        /// The request carries only SpecifiedLanguage.
        /// </summary>
        String[,] ReqParameterTable = new String[,]
        {
            {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}
        };

        /// <summary>
        /// All three members map to the same names on both sides; SpecifiedLanguage appears in the
        /// response as well as in the request.
        /// </summary>
        String[,] ResParameterTable = new String[,]
        {
            {"AppResExtGetLanguageData.SpecifiedLanguage","ResGetLanguageData.SpecifiedLanguage"},
            {"AppResExtGetLanguageData.ControlList","ResGetLanguageData.ControlList"},
            {"AppResExtGetLanguageData.Screen","ResGetLanguageData.Screen"}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetLanguageDataParameter()
        {

        }

        /// <summary>
        /// 要求GetLanguageDataパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
        
        /// <summary>
        /// UseCaseを利用するアプリ返却 GetLanguageDataパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
                
            CopyValue cvObj = new CopyValue();
            // The flag is false because the input is the message type and the output is the SDK
            // type.
            cvObj.CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
