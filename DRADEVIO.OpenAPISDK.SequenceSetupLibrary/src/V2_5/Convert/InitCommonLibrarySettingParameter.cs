/*
 * Converts the SDK library setting object into the message-library object of the same name. The
 * class holds its two-row path table as an instance field and converts through an instance method,
 * so callers must construct it first.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// InitCommonLibrarySettingメソッド用変換クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        #region field
        /// <summary>
        /// パラメータ対応表
        /// </summary>
        private string[,] ParameterTable = new string[2, 2]
        {
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
        };
        #endregion field

        #region public constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        #endregion public constructor


        #region public method
        /// <summary>
        /// ライブラリ設定情報. のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">ライブラリ設定情報.</param>
        /// <returns>ライブラリ設定情報.</returns>
        public MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // A new message-side object is filled on each call, so repeated calls do not share a
            // result.
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting Result = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue local = new CopyValue();
            // Both table columns hold the same paths because the two types share a name; the flag
            // is true for the SDK-to-message direction.
            local.CopyTo(true, this.ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
