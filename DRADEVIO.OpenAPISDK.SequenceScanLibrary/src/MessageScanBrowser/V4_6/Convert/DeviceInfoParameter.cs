/*
 * Converts a device-information response from the message library into the SDK's DeviceInfo
 * object. The single static method builds a table of paired member paths, creates an empty result
 * and hands the input, the result and the table to a new CopyValue instance, which does the
 * copying. The class has no fields, so nothing is shared between calls and the empty public
 * constructor is never needed to call the method.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.AppResExtGetDeviceInfoオブジェクトからResSdkIF.DeviceInfoオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.AppResExtGetDeviceInfoオブジェクト</param>
        /// <returns>ResSdkIF.DeviceInfoオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each of the fifteen rows pairs a type-qualified member path on the message-side
            // input (first column) with the matching path on the SDK result (second column), and
            // the member names are the same on both sides. This table is the only mapping
            // information the method passes to CopyValue, so a member is named here or not at all.
            string[,] list = new string[,]{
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

            IF.DeviceInfoNS.DeviceInfo result = new IF.DeviceInfoNS.DeviceInfo();
            CopyValue copyVal = new CopyValue();
            // The flag is false, as in every conversion in these files whose input is a
            // message-library object; the SDK-to-message conversions pass true.
            copyVal.CopyTo(false, list, input, result);
            // A new result object is created on each call and is returned unchanged after the
            // copy.
            return result;
        }
        #endregion
    }
}
