/*
 * Builds the SDK device-information result from the message-library get-device-info response. Only
 * the response direction is handled here. A table of eighteen name pairs is passed to
 * CopyValue.CopyTo with the response flag false. Each pair links a member of the response to the
 * member of DeviceInfo with the same name. The filled DeviceInfo is then returned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {
        }

        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Every row keeps the member name and changes only the type prefix. To carry a new
            // device-information member, add one row with the message-library name first and the
            // SDK name second.
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
                                { "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod"},
                                { "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation"},
                                { "AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey"}
                            };
            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            // Every response converter in these files passes false here, and every request
            // converter passes true.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
