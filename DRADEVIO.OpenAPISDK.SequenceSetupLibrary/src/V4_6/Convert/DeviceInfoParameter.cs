/*
 * Converts the message-side reply to a device-information query into the SDK-side DeviceInfo type.
 * It builds one table of eighteen field pairs, creates an empty DeviceInfo, and calls
 * CopyValue.CopyTo with the flag false, the table, the reply and the target. The target is then
 * returned unchanged. No request converter exists here, so this class handles only the reply
 * direction.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// DeviceInfoのクラスです。
    /// MessageSetup型で受信したメッセージパラメータをPresentationlayerへ返す型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class DeviceInfoParameter
    {
        private DeviceInfoParameter() { }
        // フィールドプロパティ変換
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Every row uses the same field name on both sides. A new reply field reaches
            // DeviceInfo only if a row is added here, since this table is the only field list
            // handed to CopyTo.
            string[,] MatchList = new string[,]{
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"}, // DeviceInformation
				{"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"}, // ScannerInformation
				{"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"}, // OpenAPIInformation
				{"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"}, // AuthenticationInformation
				{"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"}, // PanelInformation
				{"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"}, // NetworkInformation
				{"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"}, // ScanFunctionInformation
				{"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"}, // UserContact
				{"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"}, // SupportFunction
				{"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"}, // HDD
				{"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"}, // AuthenticationDeviceList
				{"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"}, // Capability
				{"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"}, // PrintFunctionInformation
				{"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"}, // InputStringLimitation
				{"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}, // JobLogInformation
				{"AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod"}, // AccountMapOperationMethod
				{"AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation"}, // InputDeviceInformation
				{"AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey"} // EquippedHardKey
            };

            DeviceInfo pOutput = new DeviceInfo();
            CopyValue cv = new CopyValue();
            // false marks the reply direction, the value every ToResSdkIF in these files passes.
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
