/*
 * Turns a device-information response from the message library into the SDK-facing DeviceInfo
 * object. The single static method builds a table of fifteen path pairs. Each pair maps one
 * property of AppResExtGetDeviceInfo to the same-named property of DeviceInfo. The method then
 * creates an empty DeviceInfo and hands the table, the input and the new object to
 * CopyValue.CopyTo with the flag false. Each call allocates its own table, its own CopyValue and
 * its own result, so calls share no state. A property added to either type is not named by this
 * table until a matching row is added.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DevReqExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DevResExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using ResCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;
using ReqCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
#region GetDeviceInformation

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(GetDeviceInformation)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class DeviceInfoParameter
    {
		/// <summary>
		/// The constructor does nothing and the class has no fields, and ToResSdkIF is static, so
		/// callers use it through the class name. Each table row is written as
		/// TypeName.PropertyName on both sides. With the flag false, the first column carries the
		/// input type's name, AppResExtGetDeviceInfo, and the second carries DeviceInfo. When
		/// adding a row, spell both paths exactly as the properties are named, because the pairing
		/// is done by string and the compiler does not check it.
		/// </summary>
		public DeviceInfoParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "AppResExtGetDeviceInfo.DeviceInformation",
                    "DeviceInfo.DeviceInformation"
                },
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
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo();
            // 自動コピー
            new CopyValue().CopyTo(false, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }
    }
#endregion    
}
