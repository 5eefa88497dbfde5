/*
 * Builds the message-side CommonLibrarySetting from the SDK-side CommonLibrarySetting of the same
 * name. ToMessage creates the empty message object and has a new CopyValue fill LogInfo and
 * CheckDataInfo from the input.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// 共有ライブラリ設定初期化クラス
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// デフォルトパラメータテーブル
        /// </summary>
        String[,] ParameterTable =
		{
			{"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
			{"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
		};

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {

        }

        /// <summary>
        /// 引数のアプリから共有ライブラリパラメータ(メッセージ)作成
        /// </summary>
        public MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue cvObj = new CopyValue();

            // Both table columns hold the same path because the two types share their type and
            // member names and differ only by namespace. The flag is true because the message type
            // is the target.
            cvObj.CopyTo(true, ParameterTable, input, output);
            return output;
        }

    }
}
