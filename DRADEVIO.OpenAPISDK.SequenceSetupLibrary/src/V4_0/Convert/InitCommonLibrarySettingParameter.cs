/*
 * Converts the SDK's CommonLibrarySetting into the MessageSetup5_2Library CommonLibrarySetting by
 * copying LogInfo and CheckDataInfo with CopyValue.CopyTo, passing true as the request converters
 * do. Unlike the other converters it is used through an instance, since the table is a field and
 * ToMessage is not static.
 */
using System;
using System.Collections.Generic;

using SDKCommon = DRADEVIO.OpenAPISDK.CommonLibrary;
using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both columns read the same because the input and output types share the name
        /// CommonLibrarySetting and differ only in namespace.
        /// </summary>
        string[,] ParameterTable =
        {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },    
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
        };

        /// <summary>
        /// 初期化の設定値から、PlatformSetupのINITメッセージクラスへ変換する
        /// </summary>
        /// <param name="input">変更情報入力値</param>        
        /// <returns>CommonLibrarySettingメッセージ変更情報</returns>
        public MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting outputSetting = new MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, outputSetting);            
            return outputSetting;
        }
    }
}
