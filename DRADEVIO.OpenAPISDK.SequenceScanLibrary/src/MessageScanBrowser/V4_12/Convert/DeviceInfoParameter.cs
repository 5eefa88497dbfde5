/*
 * Converts the device-information response of the underlying message library into this library's
 * DeviceInfo. A table pairs each member path of the source type, AppResExtGetDeviceInfo, with the
 * matching path on DeviceInfo. A new CopyValue receives that table together with the input and a
 * newly created DeviceInfo. Only the member paths listed in the table are passed to CopyValue.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// デバイス情報取得API_単項目入出力ユーティリティクラス
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// デバイス情報取得APIの応答から本ライブラリの応答内容に変換します。
        /// </summary>
        /// <param name="input">デバイス情報取得APIの応答</param>
        /// <returns>本ライブラリの応答内容</returns>
        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row is one member pair, with the message-side path in column 0 and the
            // library-side path in column 1. A member added to DeviceInfo is passed to CopyValue
            // only if a row for it is added here.
            string[,] classList = { { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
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
                                    { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
            };

            // A new CopyValue is made on each call, so no CopyValue instance is shared between
            // conversions.
            CopyValue cpy = new CopyValue();
            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            // The flag is false here, as it is in every conversion shown whose input is the
            // message-side type.
            cpy.CopyTo(false, classList, input, output);
            return output;

        }

    }

}
