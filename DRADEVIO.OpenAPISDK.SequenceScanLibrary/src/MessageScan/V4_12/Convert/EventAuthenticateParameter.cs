/*
 * Converts both halves of an authenticate exchange between the message library types and the SDK
 * interface types. ToReqSdkIF fills a new ReqAuthenticate (aliased ReqCommon) from an incoming
 * DevReqExtAuthenticate through eleven name-paired properties. ToResMessage goes the other way,
 * filling a new DevResExtAuthenticate from a ResAuthenticate (ResCommon) through four pairs:
 * Result, User, RequestInfo and GUID. Both methods delegate the copying to CopyValue.CopyTo,
 * passing false in the request direction and true in the response direction. The two methods share
 * nothing with each other or between calls.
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
#region Authenticate

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(Authenticate)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventAuthenticateParameter
    {
		/// <summary>
		/// The empty constructor adds nothing, and both conversions are static. In both tables the
		/// first column is prefixed with the message-library type and the second with the interface
		/// type, whichever way the data moves. ToReqSdkIF reads from the message type and passes
		/// false, while ToResMessage writes to the message type and passes true. So the column
		/// order stays fixed and only the flag changes with direction. A new row must keep that
		/// column order and go into the method whose flag matches it. The lower-case name
		/// theSignedForm must be written exactly as the properties spell it.
		/// </summary>
		public EventAuthenticateParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static ReqCommon ToReqSdkIF(DevReqExtAuthenticateMessage.DevReqExtAuthenticate input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevReqExtAuthenticate.Session",
                    "ReqAuthenticate.Session"
                },
                {
                    "DevReqExtAuthenticate.ApplicationRegistration",
                    "ReqAuthenticate.ApplicationRegistration"
                },
                {
                    "DevReqExtAuthenticate.DeviceInformation",
                    "ReqAuthenticate.DeviceInformation"
                },
                {
                    "DevReqExtAuthenticate.User",
                    "ReqAuthenticate.User"
                },
                {
                    "DevReqExtAuthenticate.CustomAuthValue",
                    "ReqAuthenticate.CustomAuthValue"
                },
                {
                    "DevReqExtAuthenticate.AuthenticationDevice",
                    "ReqAuthenticate.AuthenticationDevice"
                },
                {
                    "DevReqExtAuthenticate.FileName",
                    "ReqAuthenticate.FileName"
                },
                {
                    "DevReqExtAuthenticate.theSignedForm",
                    "ReqAuthenticate.theSignedForm"
                },
                {
                    "DevReqExtAuthenticate.ExtUserAttributeInfo",
                    "ReqAuthenticate.ExtUserAttributeInfo"
                },
                {
                    "DevReqExtAuthenticate.LoginInfo",
                    "ReqAuthenticate.LoginInfo"
                },
                {
                    "DevReqExtAuthenticate.AuthenticationType",
                    "ReqAuthenticate.AuthenticationType"
                },
            };
            // 送信クラス
            ReqCommon resParam = new ReqCommon();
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
        public static DevResExtAuthenticateMessage.DevResExtAuthenticate ToResMessage(ResCommon input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    //メッセージクラス側
                    "DevResExtAuthenticate.Result",
                    "ResAuthenticate.Result"
                },
                {
                    //メッセージクラス側
                    "DevResExtAuthenticate.User",
                    "ResAuthenticate.User"
                },
                {
                    //メッセージクラス側
                    "DevResExtAuthenticate.RequestInfo",
                    "ResAuthenticate.RequestInfo"
                },
                {
                    //メッセージクラス側
                    "DevResExtAuthenticate.GUID",
                    "ResAuthenticate.GUID"
                },
            };
            // 送信クラス
            DevResExtAuthenticateMessage.DevResExtAuthenticate resParam = new DevResExtAuthenticateMessage.DevResExtAuthenticate();
            // 自動コピー 戻り先、コピー対象
            new CopyValue().CopyTo(true, matchNameArray, input, resParam);
            //戻り値
            return resParam; 
            #endregion
        }
    }
    #endregion

}
