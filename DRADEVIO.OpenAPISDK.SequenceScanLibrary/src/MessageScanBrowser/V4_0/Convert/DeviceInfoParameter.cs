/*
 * Builds the SDK's DeviceInfo from the message library's AppResExtGetDeviceInfo response. It
 * copies fifteen properties with the same names on both sides by handing a name-pairing table to a
 * new CopyValue. The only method is static, and the public constructor makes an object that holds
 * no state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// デバイス情報前後変換クラス
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public DeviceInfoParameter()
        {

        }

        /// <summary>
        /// デバイス情報型変換(Res_SDK <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on the input type, in the first column, with a path on the
            // output type, in the second. Every property keeps its own name on both sides, so the
            // rows only decide which properties are named to CopyTo. A property added to both
            // types needs its own row here to be named.
            string[,] conversionField = new string[,]
            {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },

            };
            // The result is a fresh object on each call, and the table is rebuilt on each call, so
            // no object created here is shared between calls.
            DeviceInfo output = new DeviceInfo();
            // The flag is false, as in every method in these files that reads a message-library
            // type and produces an SDK type.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

    }
}
