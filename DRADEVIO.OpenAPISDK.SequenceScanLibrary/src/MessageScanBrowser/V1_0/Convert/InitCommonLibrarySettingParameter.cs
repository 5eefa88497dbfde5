/*
 * Turns the SDK's common-library initialization settings into the message library's class of the
 * same name. It does this with one CopyValue.CopyTo call on a fresh object. The using aliases
 * above are what let both identically named classes appear in one file.
 */
using MessageCommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// CommonLibrary初期化設定パラメータクラス。
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// IF(AppSDK)型からIRS型(Message)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static MessageCommonLibrarySetting ToMessage(SdkCommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting because the two libraries share that class
            // name. The strings carry no namespace; only LogInfo and CheckDataInfo are mapped.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "CommonLibrarySetting.LogInfo",         "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo",   "CommonLibrarySetting.CheckDataInfo" }
            };

            MessageCommonLibrarySetting output = new MessageCommonLibrarySetting();

            CopyValue cv = new CopyValue();
            // true, like the other converters whose input is the SDK-side type.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }
    }
}
