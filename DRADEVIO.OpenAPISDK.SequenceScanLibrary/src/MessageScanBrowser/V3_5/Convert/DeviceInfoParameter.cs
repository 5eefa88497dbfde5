/*
 * Converts the message library's device-information response, AppResExtGetDeviceInfo, into the
 * SDK's IF DeviceInfo. It builds a table of member-name pairs, creates an empty DeviceInfo and
 * hands both objects to CopyValue.CopyTo, which fills the output. The method keeps no state
 * between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// デバイス情報取得時のパラメーターを変換する
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// リソース通知のデバイス情報をIFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs two Type.Member paths, with the message-library name first. Here that
            // first column is the input side. A section with no row is never named to CopyTo, so
            // carrying a new section across means adding a row. The comma after the last row is
            // legal in a C# array initializer.
            string[,] relationship = new string[,] {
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
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is false in every converter shown where the message-library object is the
            // input. Converters going the other way pass true but keep the message-library name in
            // the first column.
            copy.CopyTo(false, relationship, input, output);

            // Nothing is set on the output outside the CopyTo call.
            return output;
        }
    }
}
