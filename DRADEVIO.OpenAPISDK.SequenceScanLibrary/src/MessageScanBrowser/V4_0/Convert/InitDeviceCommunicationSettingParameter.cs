/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * It first copies three settings through a name-pairing table and a new CopyValue, then sets the
 * SSL protocol on the send and receive settings by an explicit enum cast.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// デバイス接続情報前後変換クラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public InitDeviceCommunicationSettingParameter()
        {

        }

        /// <summary>
        /// デバイス接続情報型変換(Message <- SDK)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {

            // Both prefixes match, because the two types share the name
            // DeviceCommunicationSetting.
            string[,] conversionField = new string[,]
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            // The flag is true because the output is the message-library type.
            new CopyValue().CopyTo(true, conversionField, input, output);

            // The input must not be null, because its SendSetting is read directly. A null
            // SendSetting skips the cast, and output.SendSetting must exist whenever this branch
            // runs.
            if (input.SendSetting != null)
            {
                // The cast converts by underlying numeric value, not by member name. Because it
                // runs after the table copy, this is the value output holds on return.
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The receive side follows the same rule: it is skipped when null, and when not null
            // output.ReceiveSetting must exist.
            if (input.ReceiveSetting != null)
            {
                // As on the send side, the numeric value of the SDK enum is carried into the
                // message-library enum.
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }


    }
}
