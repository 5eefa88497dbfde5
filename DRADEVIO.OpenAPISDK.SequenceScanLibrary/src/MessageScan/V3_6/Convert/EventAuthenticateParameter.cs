/*
 * Translates the authentication exchange in both directions: the device's authentication request
 * becomes the SDK's ReqAuthenticate, and the SDK's ResAuthenticate answer becomes the device-side
 * reply. Both static methods build a two-column path table, create an empty target and let
 * CopyValue.CopyTo fill it. No state is kept between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 外部認証条件取得応答情報から認証条件取得要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// 外部認証条件取得応答情報をSDK向けへ変換する
        /// </summary>
        /// <param name="input">外部認証条件取得応答情報</param>
        /// <returns>認証条件取得要求情報</returns>
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Six rows map the session, registration, device, user, custom-auth and login blocks,
            // and each keeps the same member name on both sides.
            string[,] conv = new string[,]{
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
            {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
            };
            IF.ReqAuthenticateNS.ReqAuthenticate o = new IF.ReqAuthenticateNS.ReqAuthenticate();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }

        /// <summary>
        /// 認証条件取得応答情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">認証条件取得応答情報</param>
        /// <returns>外部認証条件取得応答情報</returns>
        public static MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The left column still names the message-side type even though it is now the output,
            // so column order follows the side rather than the copy direction. Only Result and
            // User are mapped for the reply.
            string[,] conv = new string[,]{
        {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
        {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
    };
            MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate o = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // This call passes true where ToReqSdkIF passes false, and the order of input and o is
            // reversed as well.
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
