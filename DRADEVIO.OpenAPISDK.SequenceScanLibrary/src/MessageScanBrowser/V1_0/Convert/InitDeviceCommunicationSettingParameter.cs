/*
 * Turns the SDK's device-communication settings into the message library's class of the same name.
 * It first copies the three setting groups with CopyValue.CopyTo, then sets the SSL protocol of
 * the send and receive groups explicitly by casting between the two libraries' enum types.
 */
using MessageDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using SdkDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// DeviceCommunication初期化設定パラメータクラス。
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// IF(AppSDK)型からIRS型(Message)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static MessageDeviceCommunicationSetting ToMessage(SdkDeviceCommunicationSetting input)
        {
            // Three rows, one per setting group. As in the common-library converter, both columns
            // use the shared class name without a namespace.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DeviceCommunicationSetting.SendSetting",            "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting",         "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            MessageDeviceCommunicationSetting output = new MessageDeviceCommunicationSetting();

            CopyValue cv = new CopyValue();
            // Runs before the SslProtocolType assignments below, so those assignments decide the
            // final protocol values.
            cv.CopyTo(true, copyMap, input, output);

            // The check is on the input only. output.SendSetting is then dereferenced, so this
            // step relies on CopyTo leaving a non-null SendSetting whenever the input has one;
            // otherwise a NullReferenceException is thrown. The same holds for ReceiveSetting
            // below.
            if (input.SendSetting != null)
            {
                // An enum cast maps by underlying numeric value, not by member name. A protocol
                // therefore converts correctly only while the two SslProtocolType enums give it
                // the same number.
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // Same numeric cast for the receive group, under the same condition that CopyTo
                // has created output.ReceiveSetting.
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
