/*
 * Converts a connect request from the message library into the SDK interface type, and converts
 * the SDK's connect reply back to the message type. ToReqSdkIF copies ApplicationRegistration,
 * DeviceInformation and Langcode from DevReqExtConnect into a new ReqConnect. ToResMessage copies
 * Result and Session from ResConnect into a new DevResExtConnect. Both hand their path table to
 * CopyValue.CopyTo and return the freshly created object.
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
#region Connect

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(Connect)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventConnectParameter
    {
		/// <summary>
		/// Nothing is set up here, since both methods are static. The flag passed to CopyTo is
		/// false when the input is the message type and true when the result is, and each table
		/// keeps the message-type path in its first column. Session travels only in the reply: it
		/// is copied from ResConnect to DevResExtConnect, and the request table has no Session row.
		/// </summary>
		public EventConnectParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevReqExtConnect.ApplicationRegistration",
                    "ReqConnect.ApplicationRegistration"
                },
                {
                    "DevReqExtConnect.DeviceInformation",
                    "ReqConnect.DeviceInformation"
                },
                {
                    "DevReqExtConnect.Langcode",
                    "ReqConnect.Langcode"
                },
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect  resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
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
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtConnect.Result",
                    "ResConnect.Result"
                },
                {
                    //メッセージクラス側
                    "DevResExtConnect.Session",
                    "ResConnect.Session"
                }
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect  resParam = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }
    }
#endregion    
}
