/*
 * Converts a screen-data notification from the message library into the SDK interface type, and
 * turns the SDK's reply back into a message. ToReqSdkIF copies registration, device, session and
 * user data, together with Screen and ControlValueList, from DevReqExtNotifyScreenData into a new
 * ReqNotifyScreenData. ToResMessage copies only Result from ResNotifyScreenData into a new
 * DevResExtNotifyScreenData. Both delegate the copying to CopyValue.CopyTo. They pass false when
 * the message type is the input and true when it is the result.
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
#region NotifyScreenData

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(NotifyScreenData)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventNotifyScreenDataParameter
    {
		/// <summary>
		/// The constructor is private, unlike in the other converter classes here. So this class
		/// cannot be instantiated from outside, and its two static methods are the only way to use
		/// it. Both tables put the message-type path first. The reply table has a single row,
		/// Result, so no other property on ResNotifyScreenData is named for copying into the
		/// message.
		/// </summary>
		private EventNotifyScreenDataParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevReqExtNotifyScreenData.ApplicationRegistration",
                    "ReqNotifyScreenData.ApplicationRegistration"
                },
                {
                    "DevReqExtNotifyScreenData.DeviceInformation",
                    "ReqNotifyScreenData.DeviceInformation"
                },
                {
                    "DevReqExtNotifyScreenData.Session",
                    "ReqNotifyScreenData.Session"
                },
                {
                    "DevReqExtNotifyScreenData.User",
                    "ReqNotifyScreenData.User"
                },
                {
                    "DevReqExtNotifyScreenData.Screen",
                    "ReqNotifyScreenData.Screen"
                },
                {
                    "DevReqExtNotifyScreenData.ControlValueList",
                    "ReqNotifyScreenData.ControlValueList"
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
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
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtNotifyScreenData.Result",
                    "ResNotifyScreenData.Result"
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData resParam = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam; 
            #endregion
        }
    }
#endregion
}
