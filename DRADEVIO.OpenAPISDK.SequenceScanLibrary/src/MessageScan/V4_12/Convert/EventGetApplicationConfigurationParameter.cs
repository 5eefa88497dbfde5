/*
 * Converts a get-application-configuration request from the message library into the SDK interface
 * type, and the SDK's answer back into a message. ToReqSdkIF copies registration, device, session
 * and user data from DevReqExtGetApplicationConfiguration into a new
 * ReqGetApplicationConfiguration. ToResMessage copies Result and ImageTransferProtocolSetting from
 * ResGetApplicationConfiguration into a new DevResExtGetApplicationConfiguration. All copying goes
 * through CopyValue.CopyTo. These methods only decide which properties pair up and which flag to
 * pass.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DevReqExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DevResExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using ResCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;
using ReqCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
#region GetApplicationConfiguration

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(GetApplicationConfiguration)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventGetApplicationConfigurationParameter
    {
		/// <summary>
		/// The empty constructor carries no state. Both conversions are static and build a fresh
		/// table, CopyValue and result on each call, so one call leaves nothing behind for the
		/// next. The response direction passes true to CopyTo, and its result is the message type,
		/// which is named in the first column.
		/// </summary>
		public EventGetApplicationConfigurationParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            #region クラス間のコピー

            // Each row pairs a path on DevReqExtGetApplicationConfiguration with the same-named
            // path on ReqGetApplicationConfiguration, message type first. The input here is the
            // message type, and the call below passes false. The four rows cover
            // ApplicationRegistration, DeviceInformation, Session and User only, so no other
            // request property is named for copying.
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevReqExtGetApplicationConfiguration.ApplicationRegistration",
                    "ReqGetApplicationConfiguration.ApplicationRegistration"
                },
                {
                    //メッセージクラス側
                    "DevReqExtGetApplicationConfiguration.DeviceInformation",
                    "ReqGetApplicationConfiguration.DeviceInformation"
                },
                {
                    //メッセージクラス側
                    "DevReqExtGetApplicationConfiguration.Session",
                    "ReqGetApplicationConfiguration.Session"
                },
                {
                    //メッセージクラス側
                    "DevReqExtGetApplicationConfiguration.User",
                    "ReqGetApplicationConfiguration.User"
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            // 自動コピー
            new CopyValue().CopyTo(false, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }

        /// <summary>
        /// Message用 クラスに変換
        /// </summary>
        /// <param name="input">IF用クラス</param>
        /// <returns>Message用クラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtGetApplicationConfiguration.Result",
                    "ResGetApplicationConfiguration.Result"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting",
                    "ResGetApplicationConfiguration.ImageTransferProtocolSetting"
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration resParam = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam; 
            #endregion
        }
    }
#endregion    
}
