/*
 * Converts a get-data request from the message library into the SDK interface type, and converts
 * the SDK's get-data response back into the message type. ToReqSdkIF copies eight properties from
 * DevReqExtGetData into a new ReqGetData. ToResMessage copies ten properties from ResGetData into
 * a new DevResExtGetData. Both leave the copying to CopyValue.CopyTo and differ only in their
 * tables and in the direction flag. Each call creates its own table, CopyValue and result.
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
#region GetData

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(GetData)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventGetDataParameter
    {
		/// <summary>
		/// No state is created here, and both methods are static. Each table row is a pair of
		/// strings, message-type path first and interface-type path second, for example
		/// DevResExtGetData.ControlList with ResGetData.ControlList. The request side names
		/// ApplicationRegistration, DeviceInformation, Session, User, Screen, ControlValueList,
		/// ObtainCondition and Langcode, and passes false because its input is the message type.
		/// The response side names Result, Type, CategoryList, JobTicketData, Message, ControlList,
		/// OptionalMessageData, DisplayControl, ReturnScreen and State, and passes true because its
		/// result is the message type. Any property to be carried must appear by exact name.
		/// </summary>
		public EventGetDataParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevReqExtGetData.ApplicationRegistration",
                    "ReqGetData.ApplicationRegistration"
                },
                {
                    "DevReqExtGetData.DeviceInformation",
                    "ReqGetData.DeviceInformation"
                },
                {
                    "DevReqExtGetData.Session",
                    "ReqGetData.Session"
                },
                {
                    "DevReqExtGetData.User",
                    "ReqGetData.User"
                },
                {
                    "DevReqExtGetData.Screen",
                    "ReqGetData.Screen"
                },
                {
                    "DevReqExtGetData.ControlValueList",
                    "ReqGetData.ControlValueList"
                },
                {
                    "DevReqExtGetData.ObtainCondition",
                    "ReqGetData.ObtainCondition"
                },
                {
                    "DevReqExtGetData.Langcode",
                    "ReqGetData.Langcode"
                },
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData  resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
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
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtGetData.Result",
                    "ResGetData.Result"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.Type",
                    "ResGetData.Type"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.CategoryList",
                    "ResGetData.CategoryList"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.JobTicketData",
                    "ResGetData.JobTicketData"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.Message",
                    "ResGetData.Message"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.ControlList",
                    "ResGetData.ControlList"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.OptionalMessageData",
                    "ResGetData.OptionalMessageData"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.DisplayControl",
                    "ResGetData.DisplayControl"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.ReturnScreen",
                    "ResGetData.ReturnScreen"
                },
                {
                    //メッセージクラス側
                    "DevResExtGetData.State",
                    "ResGetData.State"
                },
           };
            // 送信クラス
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData  resParam = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }
    }
#endregion    
}
