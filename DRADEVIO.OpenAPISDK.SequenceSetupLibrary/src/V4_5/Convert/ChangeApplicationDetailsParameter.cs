using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
	/// <summary>
	/// Change application detail parameter conversion class
	/// </summary>
	internal class ChangeApplicationDetailsParameter
	{
		/// <summary>
		/// Constructor
		/// </summary>
		private ChangeApplicationDetailsParameter()
		{
		}

		/// <summary>
		/// Converts a change application detail parameter from an SDK to a MessageSetup 
		/// </summary>
		/// <param name="input">change application detail parameter (SDK)</param>
		/// <param name="output">Change application details parameter (MessageSetup)</param>
		/// <param name="output2">Operation setting parameter(MessageSetup). When the parameter of customSettingList (SDK) does not exist, null is set.</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            // Correspondence table creation
            string[,] tags = {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"},
            };

            // Generate output only when null
            if (output == null)
            {
                // A caller-supplied output is filled in place; only a null one is replaced.
                output = new AppReqExtSetApplicationDetails();
            }

            // Parameter conversion
            CopyValue cvUtil = new CopyValue();
            // The same CopyValue instance is reused below for the custom control lists.
            cvUtil.CopyTo(true, tags, input, output);

            // When customSettingList parameter exists
            if (input.DetailSetting != null && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Allocated with one slot per input custom setting, so positions stay aligned with
                // the input; entries whose ControlList is null stay null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Settings without a ControlList are skipped, leaving that slot in output2
                    // null rather than dropping it.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        // The flag is set on each pass because the same CopyValue instance is
                        // reused for every setting after CopyTo.
                        cvUtil.bOutFlg = true;
                        // AToB takes a ref object, so the typed property is copied into a local
                        // first and written back below.
                        object outControlList = output2[i].ControlList;
                        // A failed copy throws rather than leaving a half-filled control entry in
                        // the array.
                        if (!cvUtil.AToB(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList, ref outControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // Stores a clone of the converted list, so output2 does not keep the
                        // object that AToB filled in.
                        output2[i].ControlList = ((ControlList)outControlList).Clone();
                    }
                }
            }
        }
	}
}
