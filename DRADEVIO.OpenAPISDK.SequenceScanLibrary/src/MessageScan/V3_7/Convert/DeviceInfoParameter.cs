/*
 * Builds the SDK-side DeviceInfo from the device's AppResExtGetDeviceInfo answer in one static
 * call, ToResSdkIF, by passing a name map to CopyValue.CopyTo. The class holds no state and its
 * constructor does nothing, so callers use the static method directly. Each call makes its own
 * map, its own output object and its own CopyValue instance, so no data is shared between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Common]DeviceInfoクラスのパラメータ
    /// DeviceInfoのパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// デバイス依存のAppResExtGetDeviceInfo型をSdkフレームワーク標準のDeviceInfo型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるデバイス依存のAppResExtGetDeviceInfo型 </param>
        /// <returns> 変換先となるSdkフレームワーク標準のDeviceInfo型 </returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the 15 rows is written as TypeName.PropertyName, with a property of the
            // input type in the first column and the same-named DeviceInfo property in the second;
            // for example, HDD on AppResExtGetDeviceInfo pairs with HDD on DeviceInfo. This map is
            // the only place the method names properties.
            string[,] copy_map = {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };
            DeviceInfo output = new DeviceInfo();
            // The flag is false here, as in every other method in these files that converts a
            // device message into an SDK type.
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }
    }
}
