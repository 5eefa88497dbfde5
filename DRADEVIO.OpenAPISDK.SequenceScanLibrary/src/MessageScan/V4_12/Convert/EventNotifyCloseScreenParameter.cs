/*
 * Converts a close-screen notification from the message library into the SDK interface type.
 * ToRptSdkIF, the only method, copies ApplicationRegistration, DeviceInformation, User and
 * CloseInfo from DevRptExtNotifyCloseScreen into a new RptNotifyCloseScreen. It does so by way of
 * CopyValue.CopyTo with the flag false, then returns the new object. No response conversion exists
 * in this class.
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
#region NotifyCloseScreen

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(NotifyCloseScreen)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventNotifyCloseScreenParameter
    {
		/// <summary>
		/// The empty constructor holds nothing, and ToRptSdkIF is static. This table has no Session
		/// row, so only the four listed properties are named for copying. If another property must
		/// reach the interface object, add a row for it in the same message-type-first order.
		/// </summary>
		public EventNotifyCloseScreenParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevRptExtNotifyCloseScreen.ApplicationRegistration",
                    "RptNotifyCloseScreen.ApplicationRegistration"
                },
                {
                    "DevRptExtNotifyCloseScreen.DeviceInformation",
                    "RptNotifyCloseScreen.DeviceInformation"
                },
                {
                    "DevRptExtNotifyCloseScreen.User",
                    "RptNotifyCloseScreen.User"
                },
                {
                    "DevRptExtNotifyCloseScreen.CloseInfo",
                    "RptNotifyCloseScreen.CloseInfo"
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // 自動コピー
            new CopyValue().CopyTo(false, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }
    }
#endregion    
}
