/*
 * Turns the device-information reply into the SDK DeviceInfo object through one static method. The
 * method builds a table of paired paths, with the left column naming a field of the reply and the
 * right column the matching DeviceInfo field, and hands it with both objects to CopyValue.CopyTo.
 * The false flag marks the response direction, while the request converters in this folder pass
 * true. Nothing is kept between calls, since the table, the CopyValue instance and the output are
 * all created inside the method.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{


	/// <summary>
	/// Response-only converter that turns the device-information reply into the SDK DeviceInfo
	/// object.
	/// </summary>
	class DeviceInfoParameter
	{
		/// <summary>
		/// The private constructor keeps callers from making instances, so the class is used only
		/// through its static method.
		/// </summary>
		private DeviceInfoParameter()
		{
		}


		/// <summary>
		/// Each row pairs fields of the same name on both sides. Renaming a field on either side
		/// means editing its row, because the paths are plain strings that the compiler does not
		/// check.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
		{
			// Twenty rows, one per information block; a block with no row here stays at its
			// default in DeviceInfo, even if the reply carries it.
			string[,] CopyKeyArray = {
				{
					"AppResExtGetDeviceInfo.DeviceInformation",
					"DeviceInfo.DeviceInformation"
				}, {
					"AppResExtGetDeviceInfo.ScannerInformation",
					"DeviceInfo.ScannerInformation"
				}, {
					"AppResExtGetDeviceInfo.OpenAPIInformation",
					"DeviceInfo.OpenAPIInformation"
				}, {
					"AppResExtGetDeviceInfo.AuthenticationInformation",
					"DeviceInfo.AuthenticationInformation"
				}, {
					"AppResExtGetDeviceInfo.PanelInformation",
					"DeviceInfo.PanelInformation"
				}, {
					"AppResExtGetDeviceInfo.NetworkInformation",
					"DeviceInfo.NetworkInformation"
				}, {
					"AppResExtGetDeviceInfo.ScanFunctionInformation",
					"DeviceInfo.ScanFunctionInformation"
				}, {
					"AppResExtGetDeviceInfo.UserContact",
					"DeviceInfo.UserContact"
				}, {
					"AppResExtGetDeviceInfo.SupportFunction",
					"DeviceInfo.SupportFunction"
				}, {
					"AppResExtGetDeviceInfo.HDD",
					"DeviceInfo.HDD"
				}, {
					"AppResExtGetDeviceInfo.AuthenticationDeviceList",
					"DeviceInfo.AuthenticationDeviceList"
				}, {
					"AppResExtGetDeviceInfo.Capability",
					"DeviceInfo.Capability"
				}, {
					"AppResExtGetDeviceInfo.PrintFunctionInformation",
					"DeviceInfo.PrintFunctionInformation"
				}, {
					"AppResExtGetDeviceInfo.InputStringLimitation",
					"DeviceInfo.InputStringLimitation"
				}, {
					"AppResExtGetDeviceInfo.JobLogInformation",
					"DeviceInfo.JobLogInformation"
				}, {
					"AppResExtGetDeviceInfo.AccountMapOperationMethod",
					"DeviceInfo.AccountMapOperationMethod"
				}, {
					"AppResExtGetDeviceInfo.InputDeviceInformation",
					"DeviceInfo.InputDeviceInformation"
				}, {
					"AppResExtGetDeviceInfo.EquippedHardKey",
					"DeviceInfo.EquippedHardKey"
				}, {
					"AppResExtGetDeviceInfo.RemainingContentArea",
					"DeviceInfo.RemainingContentArea"
				}, {
					"AppResExtGetDeviceInfo.MFPConfigurationInformation",
					"DeviceInfo.MFPConfigurationInformation"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
			// A new DeviceInfo is filled each call, so no state is shared between replies.
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			// The returned object belongs to the caller, and this class keeps no reference to it.
			return output;
		}
	}

}
