/*
 * Converts the device's reply to a device-information request into the SDK's DeviceInfo object.
 * The single static method pairs each message-side member path with its SDK-side path in a string
 * table. It then creates an empty DeviceInfo, hands the table, the input and the new object to
 * CopyValue.CopyTo, and returns the filled object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 本体機種情報取得要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// 本体機種情報取得応答情報をSDK向けへ変換する
        /// </summary>
        /// <param name="input">本体機種情報取得応答情報</param>
        /// <returns>本体機種情報</returns>
        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row holds a message-side path on the left and its SDK-side path on the right,
            // and all fifteen rows keep the same member name on both sides. The paths are plain
            // strings, so the compiler does not catch a renamed property in either type, and the
            // row must be edited by hand.
            string[,] conv = new string[,]{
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
            SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo o = new SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo();
            // The flag is false here, as in every ToReqSdkIF and ToRptSdkIF in this folder, and
            // true in every conversion toward message types.
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }
    }
}
