/*
 * Converts the connection handshake: the device's connect request becomes ReqConnect for the SDK,
 * and the SDK's ResConnect answer becomes the device-side reply. Both directions build a path
 * table, create an empty target and call CopyValue.CopyTo. That call receives false toward the SDK
 * and true toward the message.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 接続要求情報外部から接続要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// 接続要求情報外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">接続要求情報外部</param>
        /// <returns>接続要求情報</returns>
        public static IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Langcode is carried alongside the registration and device blocks. Its spelling must
            // match both types exactly, since the paths are unchecked strings.
            string[,] conv = new string[,]{
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
            {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };
            IF.ReqConnectNS.ReqConnect o = new IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }

        /// <summary>
        /// 接続応答情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">接続応答情報</param>
        /// <returns>外部接続応答情報</returns>
        public static MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(IF.ResConnectNS.ResConnect input)
        {
            // Result and Session go back to the device. Session also appears as an input row in
            // most of the other request converters in this folder.
            string[,] conv = new string[,]{
        {"DevResExtConnect.Result", "ResConnect.Result"},
        {"DevResExtConnect.Session", "ResConnect.Session"},
    };
            MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect o = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
