/*
 * Converts the SDK's common-library settings into the message library's CommonLibrarySetting of
 * the same name. The one static method maps the two setting blocks by path, creates an empty
 * message-side object and calls CopyValue.CopyTo with true. True is the value every message-bound
 * conversion in this folder passes.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 共通ライブラリ設定情報から共通ライブラリ設定情報とのパラメーター変換を提供するクラス
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter() 
        {
        }

        /// <summary>
        /// 共通ライブラリ設定情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">共通ライブラリ設定情報</param>
        /// <returns>共通ライブラリ設定情報</returns>
        public static MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            // LogInfo and CheckDataInfo are the only members named. Both types share the simple
            // name CommonLibrarySetting, so the strings alone do not show which column refers to
            // which side.
            string[,] conv = new string[,]{
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };
            MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting o = new MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, conv, input, o);
            
            return o;
        }
    }
}
