/*
 * Converts an application-details request into the 5.2 message type, and builds the SDK details
 * response from the message response plus an optional array of custom-control responses. The
 * response path first copies three property trees with CopyValue.CopyTo. When the array is given,
 * it then walks down to the custom setting list and fills each setting's control list with
 * CopyValue.AToB from the matching array entry. One CopyValue instance serves both steps, and its
 * bOutFlg2 is set only after CopyTo has run.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class GetApplicationDetailsParameter
	{
		private GetApplicationDetailsParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
		{
			string[,] CopyKeyArray = {
				{
					"AppReqExtGetApplicationDetails.ApplicationRegistration",
					"ReqGetApplicationDetails.ApplicationRegistration"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
		{
			string[,] CopyKeyArray = {
				{
					"AppResExtGetApplicationDetails.ApplicationRegistration",
					"ResGetApplicationDetails.ApplicationRegistration"
				}, {
					"AppResExtGetApplicationDetails.DetailSetting",
					"ResGetApplicationDetails.DetailSetting"
				}, {
					"AppResExtGetApplicationDetails.LicenseInfo",
					"ResGetApplicationDetails.LicenseInfo"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
			// The instance is kept in a variable because it is used again below for AToB after
			// bOutFlg2 has been changed.
			var cpValue = new CopyValue();
			cpValue.CopyTo(false, CopyKeyArray, input, output);

			// 転写後チェック
			if (input2 != null)
			{
				// This is reached only when input2 is non-null; each missing level from
				// DetailSetting down to CustomSettingList is created so the loop can reach the
				// custom settings even when CopyTo left part of that path empty.
				if (output.DetailSetting == null)
				{
					output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
				}

				if (output.DetailSetting.Scan == null)
				{
					output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
				}

				if (output.DetailSetting.Scan.TypeS == null)
				{
					output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
				}

				if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
				{
					output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
				}

				// input2 is read by the same index as CustomSetting, so entry i supplies the
				// controls for custom setting i and the array must be at least as long; with three
				// settings and input2[1] null, only settings 0 and 2 get new control lists.
				for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
				{
					if (input2[i] != null && input2[i].ControlList != null)
					{
						if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
						{
							output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
						}

						// A fresh ControlList replaces any control list CopyTo wrote, so this
						// setting's controls come from input2 alone.
						output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

						cpValue.bOutFlg2 = true;
						object sourceControlList = input2[i].ControlList;
						object targetControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
						// AToB takes the target through ref, so the result is read back from
						// targetControlList rather than from the original reference.
						if (!cpValue.AToB(sourceControlList, ref targetControlList))
						{
							// A false result from AToB aborts the whole conversion, so no partly
							// filled response is returned.
							throw new InvalidOperationException("AToB Error");
						}
						// The stored list is a Clone of the filled target, not the target object
						// itself.
						output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)targetControlList).Clone();
					}
				}
			}

			return output;
		}
	}

}
