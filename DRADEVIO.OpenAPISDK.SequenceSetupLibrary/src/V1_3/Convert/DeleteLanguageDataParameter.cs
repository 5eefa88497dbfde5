/*
 * Builds the DeleteLanguageData request message from the SDK request. ToReqMessage creates an
 * empty AppReqExtDeleteLanguageData and lets CopyValue fill it from ReqDeleteLanguageData through
 * a one-row mapping table; there is no response conversion.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// DeleteLanguageData要求変換クラス
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Only SpecifiedLanguage is mapped, with the message side in the left column and the SDK
        /// side in the right.
        /// </summary>
        String[,] ReqParameterTable = new String[,]
		{
			{"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeleteLanguageDataParameter()
        {
            
        }

        /// <summary>
        /// 要求DeleteLanguageDataパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
                
            CopyValue cvObj = new CopyValue();
            // The flag is true because the message type is the target, as in every request
            // conversion in these files.
            cvObj.CopyTo(true, ReqParameterTable, input, output);

            return output;
        }
    }
}
