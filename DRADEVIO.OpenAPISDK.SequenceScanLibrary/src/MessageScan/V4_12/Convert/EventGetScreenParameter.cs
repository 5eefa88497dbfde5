/*
 * Converts a get-screen request from the message library into the SDK interface type, and the
 * SDK's screen answer back into a message. ToReqSdkIF copies six properties, among them EventInfo
 * and Langcode, from DevReqExtGetScreen into a new ReqGetScreen. ToResMessage copies Result,
 * Screen, PreCheck and LoginFromAuthDevice from ResGetScreen into a new DevResExtGetScreen. Each
 * method builds its own name table and CopyValue, calls CopyTo and returns the new object, so
 * neither depends on the other having run.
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
#region GetScreen

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(GetScreen)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventGetScreenParameter
    {
		/// <summary>
		/// The empty constructor sets nothing up, and both conversions are static. The tables keep
		/// the message-type path in the first column. False goes with ToReqSdkIF, whose input is
		/// the message type, and true with ToResMessage, whose result is. Screen appears only in
		/// the reply table, copied from ResGetScreen.Screen to DevResExtGetScreen.Screen; the
		/// request table has no Screen row.
		/// </summary>
		public EventGetScreenParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevReqExtGetScreen.ApplicationRegistration",
                    "ReqGetScreen.ApplicationRegistration"
                },
                {
                    "DevReqExtGetScreen.DeviceInformation",
                    "ReqGetScreen.DeviceInformation"
                },
                {
                    "DevReqExtGetScreen.Session",
                    "ReqGetScreen.Session"
                },
                {
                    "DevReqExtGetScreen.User",
                    "ReqGetScreen.User"
                },
                {
                    "DevReqExtGetScreen.EventInfo",
                   "ReqGetScreen.EventInfo"
                },
                {
                    "DevReqExtGetScreen.Langcode",
                    "ReqGetScreen.Langcode"
                },
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen();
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
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtGetScreen.Result",
                    "ResGetScreen.Result"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetScreen.Screen",
                    "ResGetScreen.Screen"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetScreen.PreCheck",
                    "ResGetScreen.PreCheck"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetScreen.LoginFromAuthDevice",
                    "ResGetScreen.LoginFromAuthDevice"
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen resParam = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam; 
            #endregion
        }
    }
#endregion    
}
