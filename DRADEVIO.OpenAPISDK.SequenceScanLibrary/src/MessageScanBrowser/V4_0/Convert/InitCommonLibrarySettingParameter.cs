/*
 * Converts the SDK's CommonLibrarySetting into the message library's type of the same name. It
 * copies LogInfo and CheckDataInfo through a name-pairing table and a new CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// 共通ライブラリ設定情報前後変換クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public InitCommonLibrarySettingParameter()
        {

        }

        /// <summary>
        /// 共通ライブラリ設定情報型変換(Message <- SDK)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {

            // Both columns carry the same prefix, because both types are named
            // CommonLibrarySetting. Only the fully qualified parameter type tells them apart, and
            // the row text does not say which side is which.
            string[,] conversionField = new string[,]
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },                
            };

            CommonLibrarySetting output = new CommonLibrarySetting();
            // The flag is true because the output is the message-library type.
            new CopyValue().CopyTo(true, conversionField, input, output);
            

            return output;
        }


    }
}
