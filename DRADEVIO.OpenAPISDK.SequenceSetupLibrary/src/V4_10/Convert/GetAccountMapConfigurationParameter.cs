/*
 * Converts the account-map configuration query in both directions. ToReqMessage copies the
 * application registration from the SDK request into a new device message, and ToResSdkIF copies
 * five configuration blocks from the device reply into a new SDK response. Both build a two-column
 * path table, with the message side on the left and the SDK side on the right, and pass it to
 * CopyValue.CopyTo with true for the request and false for the reply. The two methods share no
 * state and can be called in any order.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	/// <summary>
	/// Converter for both directions of the account-map configuration query.
	/// </summary>
	class GetAccountMapConfigurationParameter
	{
		/// <summary>
		/// Private so the class serves only as a holder of its two static converters.
		/// </summary>
		private GetAccountMapConfigurationParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
		{
			// The SDK-side key is spelled ReqGetAccoountMapConfiguration, unlike the request type
			// name.
			string[,] CopyKeyArray = {
				{
					"AppReqExtGetAccountMapConfiguration.ApplicationRegistration",
					"ReqGetAccoountMapConfiguration.ApplicationRegistration"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
			// Passing true selects the request direction of CopyTo, the same flag every
			// ToReqMessage in this folder uses.
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
		{
			// Five configuration blocks are copied; anything outside these rows stays at its
			// default in the SDK response.
			string[,] CopyKeyArray = {
				{
					"AppResExtGetAccountMapConfiguration.CurrencyUnit",
					"ResGetAccountMapConfiguration.CurrencyUnit"
				}, {
					"AppResExtGetAccountMapConfiguration.UnitSize",
					"ResGetAccountMapConfiguration.UnitSize"
				}, {
					"AppResExtGetAccountMapConfiguration.DocumentSizeList",
					"ResGetAccountMapConfiguration.DocumentSizeList"
				}, {
					"AppResExtGetAccountMapConfiguration.ScanAccountForm",
					"ResGetAccountMapConfiguration.ScanAccountForm"
				}, {
					"AppResExtGetAccountMapConfiguration.Configuration",
					"ResGetAccountMapConfiguration.Configuration"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
			// Passing false selects the reply direction, matching the other ToResSdkIF methods.
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
