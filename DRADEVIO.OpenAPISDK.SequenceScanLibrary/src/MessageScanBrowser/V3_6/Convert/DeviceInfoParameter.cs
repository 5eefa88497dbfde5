/*
 * Converts a device-information response from the MessageScan Browser 3.6 library into the
 * SequenceScan library's DeviceInfo object. The single static method builds a table of
 * property-name pairs, creates an empty DeviceInfo, and passes the table and both objects to
 * CopyValue.CopyTo, which does the transfer. The method reads no property itself, so what reaches
 * the caller depends entirely on the table and on CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// 各OpenAPI版のデバイス情報取得応答情報をSequenceScanのパラメータに変換するクラスです。
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// OpenAPI Ver3.6(MessageScan Browserライブラリ)のデバイス情報取得応答情報をSequenceScanライブラリのデバイス情報取得応答情報に変換します。
        /// </summary>
        /// <param name="input">各OpenAPI版のデバイス情報取得応答情報</param>
        /// <returns>SequenceScanのデバイス情報取得応答情報</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on the input type AppResExtGetDeviceInfo (left) with the
            // same-named path on DeviceInfo (right), fifteen rows in all. The compiler does not
            // check these strings, so a property added to or renamed on either type must be
            // changed here by hand.
            string[,] corresp = 
            { 
                {"AppResExtGetDeviceInfo.DeviceInformation" , "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation" , "DeviceInfo.ScannerInformation"},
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

            DeviceInfo output = new DeviceInfo();
            // False goes with tables whose left column names the input's type; the converters in
            // this folder that copy from the right-column type pass true.
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
    }
}
