/*
 * Converts the message-library device-information response into the SDK DeviceInfo type. Only the
 * response direction exists, so there is no ToReqMessage here. The method builds a table naming
 * each top-level section of the response, creates an empty DeviceInfo, and lets CopyValue.CopyTo
 * fill it with bInFlg false. The many Common namespace imports bring in the SDK section types that
 * those properties use.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserContactNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class DeviceInfoParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private DeviceInfoParameter()
		{
		}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">機器情報取得応答情報</param>
		/// <returns>機器情報取得応答情報</returns>
		public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
{
	// The table has fifteen rows, one per top-level section, and every row uses the same property
	// name on both sides. To expose a new section through DeviceInfo, add a row here in the same
	// "Type.Property" form. The trailing comma and blank line before the closing brace are legal
	// in a C# array initializer.
	string[,] ParameterTable = {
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

	var outMessage = new DeviceInfo();
	// bInFlg false marks the response direction. The table is rebuilt on every call because it is
	// a local variable, not a field.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}

		#endregion
	}
}
