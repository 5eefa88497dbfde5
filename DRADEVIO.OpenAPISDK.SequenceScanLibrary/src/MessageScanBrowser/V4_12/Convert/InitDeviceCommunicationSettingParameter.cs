/*
 * Converts this library's DeviceCommunicationSetting into the message library's type of the same
 * name. CopyValue handles the send, receive and function-version settings from the table. After
 * that, the SslProtocolType of each present send or receive setting is set explicitly by an enum
 * cast.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// デバイス通信環境設定初期化API_単項目入出力ユーティリティクラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// 本ライブラリの設定内容からデバイス通信環境設定初期化APIの設定内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの設定内容</param>
        /// <returns>デバイス通信環境設定初期化APIの設定内容</returns>
        public static MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] classList = {
                                    { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                                    { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                                    { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // The flag is true because the input is the library-side type.
            cpy.CopyTo(true, classList, input, output);

            // An enum-to-enum cast converts by the underlying number, so the library's and the
            // message library's SslProtocolType must keep the same numeric values.
            // output.SendSetting is dereferenced here, so it must be non-null whenever
            // input.SendSetting is.
            if (input.SendSetting != null)
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            // The same rule applies to the receive side: output.ReceiveSetting must exist after
            // CopyTo whenever input.ReceiveSetting is non-null.
            if (input.ReceiveSetting != null)
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;

            return output;
        }
    }

}
