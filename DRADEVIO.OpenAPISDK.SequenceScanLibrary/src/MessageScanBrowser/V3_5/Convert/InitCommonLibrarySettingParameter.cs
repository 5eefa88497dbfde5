/*
 * Converts the IF CommonLibrarySetting into the message library's type of the same name. It uses a
 * member-pair table and CopyValue.CopyTo on a new output.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 共通ライブラリ設定時のパラメータを変換する
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// 共通ライブラリ設定のパラメータをSDKの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same because both libraries use the type name
            // CommonLibrarySetting. Only LogInfo and CheckDataInfo are listed.
            string[,] relationship = new string[,] {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the output.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
