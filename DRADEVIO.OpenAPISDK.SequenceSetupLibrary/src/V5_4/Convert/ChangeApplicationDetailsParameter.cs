/*
 * Converts a set-application-details request into the message layer's request object and an array
 * of custom-control requests. A path map passed to CopyValue.CopyTo copies the two top-level
 * properties. When the nested CustomSettingList is present, each custom setting's ControlList is
 * copied through AToB into its own custom-control request. The same CopyValue instance serves both
 * steps.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using REQ = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using REQ_CC = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
	// changeApplicationDetails
	internal class ChangeApplicationDetailsParameter
	{
		/// <summary>
		/// The private constructor blocks instances, so the class is used only through its static
		/// method.
		/// </summary>
		private ChangeApplicationDetailsParameter()
		{
		}

		// Convert for Message Setup Library
		public static void ToReqMessage(
			ReqSetApplicationDetails input,
			ref REQ.AppReqExtSetApplicationDetails output,
			ref REQ_CC.AppReqExtSetCustomControl[] output2)
		{
			// Copy Information
			String[,] mapInfo1 = {
					{ "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
					{ "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
			};

			// Callers may pass null and get a fresh object; an existing object is reused and
			// filled in place.
			if (output == null)
			{
				output = new REQ.AppReqExtSetApplicationDetails();
			}

			// Copy Information
			CopyValue cpv = new CopyValue();
			cpv.CopyTo(true, mapInfo1, input, output);

			// Copy Custom Control Information
			//  1. In case <CustomSetting> is exist. It's Pure content of CustomControl
			if (input.DetailSetting != null
				&& input.DetailSetting.Scan != null
				&& input.DetailSetting.Scan.TypeS != null
				&& input.DetailSetting.Scan.TypeS.CustomSettingList != null
				&& input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
			{
				// Get number of control
				output2 = new REQ_CC.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
				// Entries whose ControlList is null stay null, so output2 keeps one slot per
				// CustomSetting: three settings with the second lacking a ControlList give
				// [object, null, object]. If any link in the nested chain is null, output2 is left
				// as the caller passed it.
				for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
				{
					if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
					{
						// Copy Information
						output2[i] = new REQ_CC.AppReqExtSetCustomControl();
						cpv.bOutFlg = true;

						object objInput = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
						object objOutput = output2[i].ControlList;
						// A false result aborts with InvalidOperationException, after output and
						// any earlier output2 entries have already been filled.
						if (!cpv.AToB(objInput, ref objOutput))
						{
							// Exception Error
							throw new InvalidOperationException("AToB Error");
						}

						// The cast expects AToB to produce a REQ_CC.ControlList, and a clone of it
						// is stored.
						output2[i].ControlList = ((REQ_CC.ControlList)objOutput).Clone();
					}
				}
			}

			return; // OK
		}
	}
}
