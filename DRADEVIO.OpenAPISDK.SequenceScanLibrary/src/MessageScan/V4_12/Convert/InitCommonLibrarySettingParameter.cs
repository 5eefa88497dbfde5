/*
 * Converts the SDK-side common library settings into the message library's settings type.
 * ToMessage creates a new message-side CommonLibrarySetting and has CopyValue.CopyTo fill its
 * LogInfo and CheckDataInfo from the SDK CommonLibrarySetting. It passes true because the created
 * object is the message-side one.
 */
using System;
using System.Collections.Generic;

using DevResExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using ResCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using SDK_CLS_CommonLibrarySettingNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：共通ライブラリ設定(InitCommonLibrarySetting)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class InitCommonLibrarySettingParameter
    {
		/// <summary>
		/// The constructor is empty, and ToMessage is static. Both classes are named
		/// CommonLibrarySetting, so the two columns of each row read the same, for example
		/// CommonLibrarySetting.LogInfo. In the signature, the alias SDK_CLS_CommonLibrarySettingNS
		/// tells the two types apart.
		/// </summary>
		public InitCommonLibrarySettingParameter()
		{
		}

        /// <summary>
        /// Message用 クラスに変換
        /// </summary>
        /// <param name="input">IF用クラス</param>
        /// <returns>Message用クラス</returns>
        public static CommonLibrarySetting ToMessage(SDK_CLS_CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "CommonLibrarySetting.LogInfo",
                    "CommonLibrarySetting.LogInfo"
                },
                {
                    //メッセージクラス側
                    "CommonLibrarySetting.CheckDataInfo",
                    "CommonLibrarySetting.CheckDataInfo"
                },
            };

            // 送信クラス
            CommonLibrarySetting resParam = new CommonLibrarySetting();

            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);

            //戻り値
            return resParam; 
            #endregion
        }
    }
}
