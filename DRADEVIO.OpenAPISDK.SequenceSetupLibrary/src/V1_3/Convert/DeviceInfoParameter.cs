/*
 * Turns a GetDeviceInfo response message into the SDK DeviceInfo object. ToResSdkIF creates an
 * empty DeviceInfo and passes it, the input and a thirteen-row mapping table to a new CopyValue
 * with the flag false. That false value is used for every response conversion in these files.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// DeviceInfo応答変換クラス
    /// </summary>
    class DeviceInfoParameter
    { 

        /// <summary>
        /// Each row pairs an AppResExtGetDeviceInfo member (left) with the DeviceInfo member of the
        /// same name (right). The SDK type is named DeviceInfo rather than after the message, so
        /// the prefixes differ even where the member names match.
        /// </summary>
        string[,] ResParameterTable =
		{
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
			{"AppResExtGetDeviceInfo.Capabirity","DeviceInfo.Capabirity"},
			{"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"}
		};
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
            
        }
        
        /// <summary>
        /// UseCaseを利用するアプリ返却 GetDeviceInfoパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {            
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
                
            CopyValue cvObj = new CopyValue();
            // The flag is false because the target is the SDK-side object. A new CopyValue is made
            // on each call, so calls share nothing but the table, which this class never modifies.
            cvObj.CopyTo(false, ResParameterTable, input, output);
            
            return output;
        }
    }
}
