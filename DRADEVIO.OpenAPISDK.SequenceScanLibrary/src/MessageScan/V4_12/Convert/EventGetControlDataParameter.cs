/*
 * Moves get-control-data requests from the message library into the SDK interface type, and the
 * SDK's response back into a message. ToReqSdkIF copies six properties, including ObtainCondition
 * and Langcode, from DevReqExtGetControlData into a new ReqGetControlData. ToResMessage copies
 * Result and SelectionData from ResGetControlData into a new DevResExtGetControlData. Each method
 * lists its pairs as TypeName.PropertyName strings and creates the target. It then leaves the
 * copying itself to CopyValue.CopyTo before returning the target.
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
#region GetControlData

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(GetControlData)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventGetControlDataParameter
    {
		/// <summary>
		/// The constructor is empty, and callers reach the conversions through the class name. In
		/// both tables the message-type path sits in the first column. The request call passes
		/// false, where the message object is the input, and the response call passes true, where
		/// it is the result. Matching is by string. If a property on either side is renamed without
		/// updating its row, that row no longer names it, and the compiler will not flag the
		/// mismatch.
		/// </summary>
		public EventGetControlDataParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevReqExtGetControlData.ApplicationRegistration",
                    "ReqGetControlData.ApplicationRegistration"
                },
                {
                    "DevReqExtGetControlData.DeviceInformation",
                    "ReqGetControlData.DeviceInformation"
                },
                {
                    "DevReqExtGetControlData.Session",
                    "ReqGetControlData.Session"
                },
                {
                    "DevReqExtGetControlData.User",
                    "ReqGetControlData.User"
                },
                {
                    "DevReqExtGetControlData.ObtainCondition",
                    "ReqGetControlData.ObtainCondition"
                },
                {
                    "DevReqExtGetControlData.Langcode",
                    "ReqGetControlData.Langcode"
                }
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData();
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
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtGetControlData.Result",
                    "ResGetControlData.Result"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetControlData.SelectionData",
                    "ResGetControlData.SelectionData"
                }
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData resParam = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }
    }
#endregion    
}
