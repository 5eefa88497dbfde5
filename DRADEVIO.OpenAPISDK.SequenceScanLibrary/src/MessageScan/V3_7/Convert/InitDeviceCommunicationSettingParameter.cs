/*
 * Converts the SDK's DeviceCommunicationSetting into the device library's class of the same name.
 * CopyValue.CopyTo handles the three mapped settings, and then SslProtocolType on the send and
 * receive settings is set explicitly by enum cast.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Init]デバイス通信設定のパラメータ
    /// デバイス通信設定のパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// Sdkフレームワーク標準のDeviceCommunicationSetting型をデバイス依存のDeviceCommunicationSetting型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のDeviceCommunicationSetting型 </param>
        /// <returns> 変換先となるデバイス依存のDeviceCommunicationSetting型 </returns>
        public static DeviceCommunicationSetting ToMessage(SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // As with CommonLibrarySetting, both columns carry the same class name; the
            // unqualified DeviceCommunicationSetting here is the MessageScan4_5Library type.
            string[,] copy_map = {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, copy_map, input, output);
            // Runs after CopyTo and expects output.SendSetting to exist by then. A null input
            // throws here, and a null output.SendSetting next to a non-null input.SendSetting
            // throws NullReferenceException.
            if (input.SendSetting != null) {
                // The cast keeps the underlying integer, so a value of 2 in the SDK enum becomes 2
                // in the device enum. Both enums must number their members alike, and a number
                // with no matching member is stored unchanged.
                output.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null) {
                // Same cast for the receive side. As the last step, it overrides whatever CopyTo
                // left in this property.
                output.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
