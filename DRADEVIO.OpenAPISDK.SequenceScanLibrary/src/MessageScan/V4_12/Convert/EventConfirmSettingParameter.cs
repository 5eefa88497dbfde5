/*
 * Maps a confirm-setting request from the message library into the SDK interface type, and maps
 * the SDK's reply back into a message. ToReqSdkIF fills a new ReqConfirmSetting from
 * DevReqExtConfirmSetting using seven path pairs. These include CategoryNode, JobTicket and
 * CustomValue alongside the session, user, registration and device fields. ToResMessage fills a
 * new DevResExtConfirmSetting from ResConfirmSetting with the Result property alone. Each method
 * builds its own table and CopyValue instance and returns a fresh object, so the two methods do
 * not depend on each other.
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
    #region ConfirmSetting

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(ConfirmSetting)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventConfirmSettingParameter
    {
		/// <summary>
		/// The constructor is empty, and no instance is needed for either static conversion. Both
		/// tables list the message-type path first and the interface-type path second. ToReqSdkIF,
		/// whose input is the message type, passes false, and ToResMessage, whose result is the
		/// message type, passes true. The response table has a single row naming only Result. Any
		/// other property ResConfirmSetting may carry is therefore not named for copying into the
		/// message.
		/// </summary>
		public EventConfirmSettingParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevReqExtConfirmSetting.ApplicationRegistration",
                    "ReqConfirmSetting.ApplicationRegistration"
                },
                {
                    "DevReqExtConfirmSetting.DeviceInformation",
                    "ReqConfirmSetting.DeviceInformation"
                },
                {
                    "DevReqExtConfirmSetting.CategoryNode",
                    "ReqConfirmSetting.CategoryNode"
                },
                {
                    "DevReqExtConfirmSetting.JobTicket",
                    "ReqConfirmSetting.JobTicket"
                },
                {
                    "DevReqExtConfirmSetting.Session",
                    "ReqConfirmSetting.Session"
                },
                {
                    "DevReqExtConfirmSetting.User",
                    "ReqConfirmSetting.User"
                },
                {
                    "DevReqExtConfirmSetting.CustomValue",
                    "ReqConfirmSetting.CustomValue"
                }
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting();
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
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtConfirmSetting.Result",
                    "ResConfirmSetting.Result"
                }
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting resParam = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }
    }
    #endregion
}
