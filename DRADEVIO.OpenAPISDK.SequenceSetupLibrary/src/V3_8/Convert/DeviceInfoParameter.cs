/*
 * Turns the message-layer get-device-info response into the SDK's DeviceInfo object. Its only
 * method lists seventeen member pairs, one per information block, each with the same member name
 * on both sides. It then lets CopyValue.CopyTo fill a fresh DeviceInfo from the response. No
 * request-direction method is defined.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class DeviceInfoParameter
    {
        private DeviceInfoParameter() { }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // To carry another response block, add a row with the AppResExtGetDeviceInfo path
            // first and the DeviceInfo path second, matching the layout of every other table in
            // these converters.
            string[,] ParameterTable = 
            {
                { "AppResExtGetDeviceInfo.DeviceInformation" , "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation" , "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation" , "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation" , "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation" , "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation" , "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation" , "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact" , "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction" , "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD" , "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList" , "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability" , "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation" , "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation" , "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation" , "DeviceInfo.JobLogInformation" },
                { "AppResExtGetDeviceInfo.AccountMapOperationMethod" , "DeviceInfo.AccountMapOperationMethod" },
                { "AppResExtGetDeviceInfo.InputDeviceInformation" , "DeviceInfo.InputDeviceInformation" }
            };

            DeviceInfo output = new DeviceInfo();

            CopyValue copyValue = new CopyValue();
            // False marks the response direction; in this direction the first column names members
            // of the input object.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
