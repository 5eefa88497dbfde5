/*
 * Converts the message-library device-information response into the SDK DeviceInfo type. It builds
 * a fifteen-row table that pairs each top-level message member with the SDK member of the same
 * name, creates an empty DeviceInfo, and passes both objects with the table to CopyValue.CopyTo.
 * No member is set by hand after the copy, so the result holds only what the table maps.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetDeviceInfoメソッド用変換クラス
    /// </summary>
    internal class DeviceInfoParameter
    {
        #region readonly
        #endregion readonly

        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeviceInfoParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// 機器情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">機器情報取得</param>
        /// <returns>機器情報取得結果</returns>
        public static SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The declared size of 15 must match the initializer's row count, which C# checks at
            // compile time, so adding or removing a mapping means changing both the rows and the
            // size. Column 0 is the message-library source path and column 1 the SDK destination
            // path.
            string[,] ParameterTable = new string[15, 2]
            {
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
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };
            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo Result = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue local = new CopyValue();
            // The flag is false because the message object is the source and the SDK object is the
            // destination.
            local.CopyTo(false, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
