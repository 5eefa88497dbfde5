/*
 * Converts the application-configuration exchange: the device's request becomes
 * ReqGetApplicationConfiguration for the SDK, and the SDK's ResGetApplicationConfiguration becomes
 * the device-side reply. Each static method pairs member paths in a string table, creates an empty
 * target and hands both objects with the table to CopyValue.CopyTo. It passes false toward the SDK
 * and true toward the message, and nothing is cached between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// アプリケーション構成情報要求情報外部から設定取得要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// アプリケーション構成情報要求情報外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">アプリケーション構成情報要求情報外部</param>
        /// <returns>設定取得要求情報</returns>
        public static IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four context members cross unchanged in name: registration, device information,
            // session and user.
            string[,] conv = new string[,]{
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
            {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"},
            };
            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration o = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }

        /// <summary>
        /// 設定取得応答情報をメッセージ向け変換する
        /// </summary>
        /// <param name="input">設定取得応答情報</param>
        /// <returns>アプリケーション構成情報応答情報外部</returns>
        public static MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // The reply carries Result plus ImageTransferProtocolSetting. Any further member added
            // to ResGetApplicationConfiguration is named for the device only after a row for it is
            // added here.
            string[,] conv = new string[,]{
        {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
        {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"},
    };
            MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration o = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            // A new o is created on every call, so callers never share or reuse a reply object.
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
