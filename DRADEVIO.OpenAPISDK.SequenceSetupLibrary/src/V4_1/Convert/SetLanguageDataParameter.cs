/*
 * Builds the language data request message from sequence-layer language parameters by passing a
 * four-row member-name table and a new message object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;
using ISequncePanelIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetLanguageDataParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetLanguageDataParameter() { }

        /// <summary>
        /// SetLanguageData用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetLanguageData用基本パラメータ保持クラス</param>
        /// <returns>SetLanguageData用適合クラス</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ISequncePanelIF.ReqSetLanguageData input)
        {
            // The rows pair SpecifiedLanguage, ControlList, Screen and ScreenList; the message
            // type is imported through its namespace, so only the input type uses the
            // ISequncePanelIF alias.
            string[,] ParameterTable = {
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            // The output is returned exactly as CopyTo leaves it, with no member set afterwards.
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
