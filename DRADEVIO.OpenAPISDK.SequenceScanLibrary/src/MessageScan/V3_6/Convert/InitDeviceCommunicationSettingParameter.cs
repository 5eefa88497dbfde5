/*
 * Converts the SDK's device-communication settings into the message library's
 * DeviceCommunicationSetting. The static method first copies the send, receive and
 * function-version blocks through CopyValue.CopyTo. It then sets each SslProtocolType separately
 * by casting between the two enum types. The casts must run after the copy so that their values
 * are the last ones written.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 通信設定情報から通信設定情報とのパラメーター変換を提供するクラス
    /// </summary>
    class InitDeviceCommunicationSettingParameter 
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// 通信設定情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">通信設定情報</param>
        /// <returns>通信設定情報</returns>
        public static MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            // The three rows name whole setting blocks, so the SslProtocolType inside each block
            // is handled again after the copy.
            string[,] conv = new string[,]{
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };
            MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting o = new MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, conv, input, o);

            // The guard checks only input.SendSetting, but the assignment reads o.SendSetting. It
            // therefore relies on CopyTo having created that object, otherwise the line throws
            // NullReferenceException.
            if (input.SendSetting != null)
            {
                // The cast is numeric, so the two SslProtocolType enums must keep matching values:
                // an input member with value 2 becomes whichever message-side member has value 2.
                o.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // The same rule and the same reliance on CopyTo hold here for the receive block,
                // checked independently of the send block.
                o.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return o;
        }
    }
}
