/*
 * Builds the SDK-side device-information object from the device-info response message. It names
 * fifteen same-named properties in a table and hands that table, the message and a newly
 * constructed SDK object to CopyValue.CopyTo, which does the transfer. The method keeps no state:
 * the table and the CopyValue instance are created anew on each call.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// Each row of the table is a pair of "TypeName.Property" paths. Here the left path names the
    /// message type and the right one the SDK type, the same layout the request converters use
    /// together with false as the first CopyTo argument.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// AppResExtGetDeviceInfoをResSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" }
                , { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" }
                , { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" }
                , { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" }
                , { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" }
                , { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" }
                , { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" }
                , { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" }
                , { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" }
                , { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" }
                , { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" }
                , { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" }
                , { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }
                , { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" }
                , { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // The table is the only list of property names this method passes to CopyTo, and the
            // output is a new instance on every call that this class does not keep.
            return output;
        }
    }
}
