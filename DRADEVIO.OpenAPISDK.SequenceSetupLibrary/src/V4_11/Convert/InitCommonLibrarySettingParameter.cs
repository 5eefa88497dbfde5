/*
 * Maps the SDK's CommonLibrarySetting onto the MessageSetup5_2 CommonLibrarySetting. Unlike the
 * static converters, this class is instantiated: the path table is an instance field, and
 * ToMessage passes it with a new output object to CopyValue.CopyTo, pairing LogInfo and
 * CheckDataInfo. Both types are named CommonLibrarySetting, so fully qualified names tell them
 * apart.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// The table is a field initialised per instance, so each new object builds its own two-row
    /// array.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// 生成項目表
        /// </summary>
        string[,] ParameterTable =
        {
            {"CommonLibrarySetting.LogInfo",
             "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo",
             "CommonLibrarySetting.CheckDataInfo"}
        };

        /// <summary>
        /// 4.11用パラメータ生成クラス
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// 共通ライブラリ設定SDKIFポインタを生成する
        /// </summary>
        /// <param name="input">共通ライブラリ設定SDKIFポインタ</param>
        /// <returns>共通ライブラリ設定ポインタ</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // true selects the request-direction mode, as for the other outbound conversions here.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
