/*
 * Converts a message-library AppResExtGetDeviceInfo response into the SDK interface DeviceInfo
 * object. ToResSdkIF creates an empty DeviceInfo and lets CopyValue.CopyTo fill it from the
 * response using the thirteen-row name table. No member is set by hand.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// There are thirteen rows, each pairing a top-level member of AppResExtGetDeviceInfo
        /// (left) with the DeviceInfo member of the same name (right). The names, Capabirity among
        /// them, appear exactly as they stand, with the response prefix on the left and the SDK
        /// interface prefix on the right.
        /// </summary>
        private string[,] ResParameterTable =
        {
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
            { "AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity" },
            { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
        };

        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue copyValue = new CopyValue();
            // The response table and the false flag go together here, as in every ToResSdkIF of
            // these converters.
            copyValue.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
    }
}
