/*
 * Converts the device-information reply from the message library into the SDK DeviceInfo object. A
 * single table maps twenty blocks of the reply, such as scanner, network, panel, HDD and
 * print-function data, to same-named DeviceInfo members. CopyValue then copies them in the
 * response direction. No request converter is defined here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
		{
			// Member names match one to one, and only the type prefix changes from
			// AppResExtGetDeviceInfo to DeviceInfo. Keep that pattern when adding a row. The names
			// are plain strings that the compiler does not check, so a misspelt row still builds
			// without error.
			string[,] ArrExchange ={   {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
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
										{"AppResExtGetDeviceInfo.AccountMapOperationMethod","DeviceInfo.AccountMapOperationMethod"},
										{"AppResExtGetDeviceInfo.InputDeviceInformation","DeviceInfo.InputDeviceInformation"},
										{"AppResExtGetDeviceInfo.EquippedHardKey","DeviceInfo.EquippedHardKey"},
										{"AppResExtGetDeviceInfo.RemainingContentArea","DeviceInfo.RemainingContentArea"},
										{"AppResExtGetDeviceInfo.MFPConfigurationInformation","DeviceInfo.MFPConfigurationInformation"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
				CopyValue cv = new CopyValue();
				// The value false is the reply-to-SDK flag that every ToResSdkIF and ToRptSdkIF
				// converter here passes.
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
