/*
 * Builds an SDK DeviceInfo from an AppResExtGetDeviceInfo response by naming which members
 * correspond and handing those pairs to CopyValue.CopyTo. The conversion is driven by the support
 * table of "Type.Member" strings, so only the members listed there are requested from the copier.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// AppResExtGetDeviceInfo ---> DeviceInfo 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member of the input (column 0) with the same-named member of the
            // result (column 1). There are 15 rows, from DeviceInformation through
            // JobLogInformation. To carry a newly added member across, both types need it and a
            // row must be added here. The names are plain strings, so a misspelling is not caught
            // by the compiler.
            string[,] support = new string[,]
                {
                    {"AppResExtGetDeviceInfo.DeviceInformation",
                     "DeviceInfo.DeviceInformation"},
                    {
                        "AppResExtGetDeviceInfo.ScannerInformation",
                        "DeviceInfo.ScannerInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.OpenAPIInformation",
                        "DeviceInfo.OpenAPIInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.AuthenticationInformation",
                        "DeviceInfo.AuthenticationInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.PanelInformation",
                        "DeviceInfo.PanelInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.NetworkInformation",
                        "DeviceInfo.NetworkInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.ScanFunctionInformation",
                        "DeviceInfo.ScanFunctionInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.UserContact",
                        "DeviceInfo.UserContact"
                    },
                    {
                        "AppResExtGetDeviceInfo.SupportFunction",
                        "DeviceInfo.SupportFunction"
                    },
                    {
                        "AppResExtGetDeviceInfo.HDD",
                        "DeviceInfo.HDD"
                    },
                    {
                        "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                        "DeviceInfo.AuthenticationDeviceList"
                    },
                    {
                        "AppResExtGetDeviceInfo.Capability",
                        "DeviceInfo.Capability"
                    },
                    {
                        "AppResExtGetDeviceInfo.PrintFunctionInformation",
                        "DeviceInfo.PrintFunctionInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.InputStringLimitation",
                        "DeviceInfo.InputStringLimitation"
                    },
                    {
                        "AppResExtGetDeviceInfo.JobLogInformation",
                        "DeviceInfo.JobLogInformation"
                    }
                };

            // A new DeviceInfo is created on every call, so any member CopyTo does not set keeps
            // its constructor default.
            DeviceInfo app = new DeviceInfo();
            // The converters in this namespace pass false when the destination is an SDK-side type
            // and true when it is a message-library type. This call follows that pattern.
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }
    }
}
