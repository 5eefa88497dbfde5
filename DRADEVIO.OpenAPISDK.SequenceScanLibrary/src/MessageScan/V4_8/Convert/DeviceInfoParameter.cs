/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo into
 * the sequence-scan library's DeviceInfo. The one static method builds a table of fifteen
 * property-path pairs, creates an empty DeviceInfo, and hands the table, the input and that new
 * object to a fresh CopyValue, which does the copying. Nothing is kept between calls, because the
 * table and the CopyValue are both local. The public constructor is not needed, since the method
 * is static.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using AppResExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using DeviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// デバイス情報(応答)変換メソッドクラス
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// デバイス情報(応答)変換メソッド
        /// </summary>
        /// <param name="input">デバイス情報(応答)</param>
        /// <returns>デバイス情報</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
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
                                       };

            //デバイス情報
            var ret = new DeviceInfo();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Each row pairs a path on the input type with the same member on DeviceInfo; for
            // example, AppResExtGetDeviceInfo.HDD pairs with DeviceInfo.HDD. The compiler does not
            // check these strings, so a renamed member, or one added to both types, must be edited
            // here by hand. The flag is false, as in the other calls in this namespace whose first
            // column names the input.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            // Returns the same object that was passed to CopyTo as the destination, so its
            // contents are whatever that call wrote into the newly created DeviceInfo.
            return ret;
        }
        #endregion
    }
}
