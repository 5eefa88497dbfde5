/*
 * Converts a device-information reply from the message library (AppResExtGetDeviceInfo) into the
 * common interface layer's DeviceInfo. The single static method builds a table of paired property
 * paths and creates an empty DeviceInfo. It then passes the table, the input and the new object to
 * CopyValue.CopyTo, which does the copying. The method's own code reads no field of the input, so
 * what reaches the output depends on the table rows and on CopyTo. Only this one direction is
 * provided.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Holds no fields, so each call works only on its own input and freshly created output.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Empty constructor; callers use the static ToResSdkIF and need no instance.
        /// </summary>
        public DeviceInfoParameter()
        {
        }

#region "ToResSDKIF"
        /// <summary>
        /// Analysis information of Message library, convert to information of common interface layer.
        /// </summary>
        /// <param name="input">Message library information.</param>
        /// <returns>Device informatioon of common interface layer information.</returns>
        static public DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the 15 rows holds two TypeName.PropertyName strings: the message type's path
            // first and the DeviceInfo path second. For example, AppResExtGetDeviceInfo.HDD is
            // paired with DeviceInfo.HDD. CopyTo receives only these pairs, so a property added to
            // either type needs its own row here. The call below passes false, as every converter
            // in these files does when its input is a message-library type.
            string[,] attrCopyMap = {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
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
                // v3
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
            };

            //  Generate common interface layer information
            DeviceInfo output = new DeviceInfo();

            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
