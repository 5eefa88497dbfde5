/*
 * Converts a Ver4.7 AppResExtGetDeviceInfo response into the SDK DeviceInfo type; only the
 * response direction is handled. A table of eighteen property-path pairs, each naming the same
 * property on both sides, is passed with the input and a new DeviceInfo to CopyValue.CopyTo with
 * the flag false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// DeviceInfo機能パラメータ変換クラスです。
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Rows name whole sections such as HDD or Capability, not their inner fields. The
            // first column is the Ver4.7 path and the second the DeviceInfo path; unlike the other
            // response types here, DeviceInfo has no Res prefix.
            string[,] refProp = {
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
             { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }, 
             { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" }, 
             { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }, 
             { "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod" }, 
             { "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation" }, 
             { "AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey" }, 
            };

            // The output starts as a fresh DeviceInfo, so any section CopyTo does not set keeps
            // whatever the DeviceInfo constructor gives it.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            CopyValue CV = new CopyValue();
            // The false flag is the one every ToResSdkIF in these files passes.
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
