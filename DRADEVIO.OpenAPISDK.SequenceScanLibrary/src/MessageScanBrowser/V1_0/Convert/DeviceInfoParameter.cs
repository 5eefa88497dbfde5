/*
 * Builds the SDK's DeviceInfo from the message library's device-information response. It does this
 * by handing CopyValue.CopyTo a table of fifteen property-path pairs, the input and a newly
 * created DeviceInfo, then returning that object. Nothing is shared between calls: each call
 * builds its own map, its own output and its own CopyValue.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// DeviceInfoパラメータクラス。
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public DeviceInfoParameter() { }

        /// <summary>
        /// IRS型(AppRes)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member path on the message-library type (first column) with the
            // same-named member of the SDK type (second column). Here the first-column type is the
            // input. A member that has no row is never named to CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },               { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },              { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },                  { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },    { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },                    { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },  { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },  { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
            };

            // Starts empty, so the caller gets only what the DeviceInfo constructor sets plus
            // whatever CopyTo writes into it.
            DeviceInfo output = new DeviceInfo();

            CopyValue cv = new CopyValue();
            // false is passed here, as in every converter in this document whose input is the
            // first-column type. Those whose input is the second-column type pass true.
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }
    }
}
