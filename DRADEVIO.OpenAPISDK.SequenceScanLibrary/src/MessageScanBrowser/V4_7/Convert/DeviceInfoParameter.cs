/*
 * Builds the SDK's DeviceInfo from an AppResExtGetDeviceInfo object. The one static method
 * declares a table of fifteen name pairs, each naming a property on the input type and the
 * matching property on DeviceInfo. It then hands the table, the input and a freshly created
 * DeviceInfo to CopyValue.CopyTo, which fills the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// Each table row is written as TypeName.PropertyName, with the input type in the left
        /// column and DeviceInfo in the right. A property that has no row here is never named to
        /// CopyTo, so a new field on DeviceInfo needs its own row.
        /// </summary>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"},
            };

            DeviceInfo output = new DeviceInfo();
            // The false flag goes with tables whose left column names the input type, as in every
            // ToReqSdkIF and ToRptSdkIF converter shown.
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }
    }
}
