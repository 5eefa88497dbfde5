/*
 * Converts SDK-side device communication settings into the message library's settings type.
 * ToMessage has CopyValue.CopyTo fill a new message-side DeviceCommunicationSetting from the SDK
 * one for SendSetting, ReceiveSetting and FunctionVersionSetting. It then sets SslProtocolType on
 * the send and receive settings itself, by casting between the two libraries' enum types. Those
 * two assignments run after CopyTo, and each runs only when the matching input setting is not
 * null. They write into resParam.SendSetting and resParam.ReceiveSetting as CopyTo left them.
 */
using System;
using System.Collections.Generic;

using DevResExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using ResCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using SDK_CLS_DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：機器通信設定(InitDeviceCommunicationSetting)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class InitDeviceCommunicationSettingParameter
    {
		/// <summary>
		/// The constructor is empty, and ToMessage is static. The explicit enum cast carries
		/// SslProtocolType across by its underlying number, not by member name. So the SDK and
		/// message-library SslProtocolType enums must keep matching values for each protocol. For
		/// example, a member at value 2 in one becomes whichever member holds 2 in the other.
		/// </summary>
		public InitDeviceCommunicationSettingParameter()
		{
		}

        /// <summary>
        /// Message用 クラスに変換
        /// </summary>
        /// <param name="input">IF用クラス</param>
        /// <returns>Message用クラス</returns>
        public static DeviceCommunicationSetting ToMessage(SDK_CLS_DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DeviceCommunicationSetting.SendSetting",
                    "DeviceCommunicationSetting.SendSetting"
                },
                {
                    //メッセージクラス側
                    "DeviceCommunicationSetting.ReceiveSetting",
                    "DeviceCommunicationSetting.ReceiveSetting"
                },
                {
                    //メッセージクラス側
                    "DeviceCommunicationSetting.FunctionVersionSetting",
                    "DeviceCommunicationSetting.FunctionVersionSetting"
                },
            };

            // 送信クラス
            DeviceCommunicationSetting resParam = new DeviceCommunicationSetting();

            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);

            //  機器通信設定(送信関連情報)
            if (input.SendSetting != null)
            {
                //  SSLプロトコルの種別
                resParam.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            //  機器通信設定(受信関連情報)
            if (input.ReceiveSetting != null)
            {
                //  SSLプロトコルの種別
                resParam.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            //戻り値
            return resParam;
            #endregion
        }
    }
}
