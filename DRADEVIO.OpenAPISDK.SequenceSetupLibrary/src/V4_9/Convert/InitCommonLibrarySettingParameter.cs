/*
 * Converts the SDK CommonLibrarySetting into the message library's CommonLibrarySetting by handing
 * the LogInfo and CheckDataInfo rows of an instance-level path table to CopyValue. Unlike the
 * static converters alongside it, ToMessage is an instance method, so a caller must create an
 * object first.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// InitCommonLibrarySettingパラメータ変換クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// InitCommonLibrarySettingパラメータ変換テーブル
        /// </summary>
        private string[,] ParameterTable = new string[,] {
            { "CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo" }
            , { "CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo" }
        };
        /// <summary>
        /// InitCommonLibrarySettingメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
			CopyValue copyValue = new CopyValue();
			// Both columns name the same paths because the two types share the
			// CommonLibrarySetting name; only their namespaces differ.
			copyValue.CopyTo(true, ParameterTable, input, output);

			return output;
        }
    }
}
