/*
 * Turns a Message-library AppResExtGetDeviceInfo response into a new SDK DeviceInfo object in a
 * single Message-to-SDK step, with false passed to CopyValue.CopyTo. The table has twenty rows,
 * and each maps a top-level member of the response onto the SDK member of the same name. These
 * include DeviceInformation, ScannerInformation, NetworkInformation, HDD, Capability,
 * EquippedHardKey, RemainingContentArea and MFPConfigurationInformation. Every row keeps the
 * Message-side path in the first column and the SDK-side path in the second. To carry a new
 * device-info member across, add a row with both paths. Nothing else in the method names members,
 * and the output starts as a freshly constructed DeviceInfo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// デバイス情報取得結果に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class DeviceInfoParameter
    {

        /// <summary>
        /// The constructor is private, so DeviceInfoParameter cannot be created. ToResSdkIF is
        /// static and keeps no state, because its table and its CopyValue are both built anew on
        /// every call.
        /// </summary>
        private DeviceInfoParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// Messageライブラリ向けのI/FをSDKのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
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
                                    { "AppResExtGetDeviceInfo.RemainingContentArea", "DeviceInfo.RemainingContentArea" },
                                    { "AppResExtGetDeviceInfo.MFPConfigurationInformation", "DeviceInfo.MFPConfigurationInformation" }
                                };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

    }
}
