/*
 * Converts the SDK's CommonLibrarySetting into the device library's class of the same name through
 * one static method, ToMessage, which fills a new output with CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Init]共通ライブラリセットのパラメータ
    /// 共通ライブラリセットのパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// Sdkフレームワーク標準のCommonLibrarySetting型をデバイス依存のCommonLibrarySetting型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のCommonLibrarySetting型 </param>
        /// <returns> 変換先となるデバイス依存のCommonLibrarySetting型 </returns>
        public static CommonLibrarySetting ToMessage(SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting.X because the two types share a class name.
            // The unqualified CommonLibrarySetting in this file resolves to the
            // MessageScan4_5Library type, so the parameter names the SequenceScanLibrary type by
            // its full namespace.
            string[,] copy_map = {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, copy_map, input, output);
            return output;
        }
    }
}
