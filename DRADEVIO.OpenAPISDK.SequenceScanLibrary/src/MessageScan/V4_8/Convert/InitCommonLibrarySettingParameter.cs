/*
 * Converts the sequence-scan library's common-library settings into the message library's type of
 * the same name, CommonLibrarySetting, copying LogInfo and CheckDataInfo. The parameter uses the
 * fully qualified name because the using alias makes a plain CommonLibrarySetting refer to the
 * message-library type.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using CommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 共通ライブラリの設定パラメータ変換メソッドクラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// 共通ライブラリの設定パラメータを変換
        /// </summary>
        /// <param name="input">SDKシーケンススキャンライブラリの設定パラメータ</param>
        /// <returns>V4.8共通ライブラリの設定パラメータ</returns>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                                        { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
                                       };

            //共通ライブラリの設定パラメータ(SDKメッセージスキャンライブラリ)
            var output = new CommonLibrarySetting();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Both columns begin with CommonLibrarySetting because the two type names are the
            // same. The flag is true because the message-library object, output, is the
            // destination, as in the other outbound conversions.
            CopyClass.CopyTo(true, CopyStringList, input, output);
            
            //共通ライブラリの設定パラメータ(SDKメッセージスキャンライブラリ)を返却
            return output;
        }
        #endregion
    }
}
