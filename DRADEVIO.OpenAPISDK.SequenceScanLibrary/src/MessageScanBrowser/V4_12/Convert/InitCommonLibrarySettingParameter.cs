/*
 * Converts this library's CommonLibrarySetting into the message library's type of the same name,
 * passing the LogInfo and CheckDataInfo members to a new CopyValue.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 共通ライブラリ環境設定初期化API_単項目入出力ユーティリティクラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// 本ライブラリの設定内容から共通ライブラリ環境設定初期化APIの設定内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの設定内容</param>
        /// <returns>共通ライブラリ環境設定初期化APIの設定内容</returns>
        public static MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns hold the same text because the two types share a simple name in
            // different namespaces. Only the column position tells the message side (column 0)
            // from the library side (column 1).
            string[,] classList = { { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                                    { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" } };
            
            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // The flag is true because the input is the library-side type.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }

    }

}
