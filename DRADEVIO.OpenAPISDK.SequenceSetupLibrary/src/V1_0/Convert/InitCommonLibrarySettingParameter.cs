/*
 * Turns the SDK common-library settings into the MessageSetup5_2 CommonLibrarySetting, copying
 * LogInfo and CheckDataInfo through a table. Both sides of each row use the same type and member
 * names but belong to different namespaces.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// パラメータ変換クラス（共通ライブラリ設定情報初期化・設定時）
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// ReqMessageとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ParameterTable = new string[,]
        {
{"CommonLibrarySetting.LogInfo"                                     , "CommonLibrarySetting.LogInfo"},
{"CommonLibrarySetting.CheckDataInfo"                               , "CommonLibrarySetting.CheckDataInfo"},
};

        #region " public methods "

        /// <summary>
        /// ReqMessageの作成
        /// </summary>
        /// <param name="input">ライブラリ設定情報</param>
        /// <returns>ReqMessage</returns>
        public CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting  output = new CommonLibrarySetting();
            CopyValue cv = new CopyValue();
            // true is the flag used whenever a message-side object is the target; the output is
            // new on each call.
            cv.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        #endregion
    }
}
