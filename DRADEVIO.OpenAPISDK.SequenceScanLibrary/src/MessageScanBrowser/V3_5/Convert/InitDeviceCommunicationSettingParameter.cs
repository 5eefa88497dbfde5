/*
 * Converts the IF DeviceCommunicationSetting into the message library's type of the same name.
 * CopyValue.CopyTo first fills the send, receive and function-version settings from the table.
 * Afterwards, SslProtocolType on the send and receive settings is set explicitly by casting
 * between the two libraries' enum types. That step runs after CopyTo, so its values are the ones
 * that remain.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 機器通信設定時のパラメータを変換する
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// 機器通信設定のパラメータをSDKの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The type names match in both columns because both libraries name the type
            // DeviceCommunicationSetting.
            string[,] relationship = new string[,] {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the target. This call must
            // come first, because the steps below write into output.SendSetting and
            // output.ReceiveSetting.
            copy.CopyTo(true, relationship, input, output);

            // 1　SendSetting設定
            if (input.SendSetting != null)
            {
                // The two enums are distinct types, so the value is converted by its underlying
                // number. For example, IF value 2 becomes the message-library member whose value
                // is 2. The assignment expects output.SendSetting to be non-null whenever
                // input.SendSetting is; otherwise it throws NullReferenceException.
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // 2　ReceiveSetting設定
            if (input.ReceiveSetting != null)
            {
                // Same numeric enum conversion for ReceiveSetting. The same requirement holds:
                // output.ReceiveSetting must exist whenever input.ReceiveSetting is non-null.
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
