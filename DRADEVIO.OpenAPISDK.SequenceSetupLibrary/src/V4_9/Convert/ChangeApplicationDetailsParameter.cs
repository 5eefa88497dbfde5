/*
 * Converts a set-application-details request into an outgoing request message plus an array of
 * custom-control messages. The registration and detail members are copied into the main message by
 * CopyValue.CopyTo using path pairs. Then each custom setting under the scan settings that has a
 * control list gets its own custom-control message, filled by AToB on the same CopyValue instance.
 * output2 is replaced only when the whole chain down to CustomSetting is non-null.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	/// <summary>
	/// ChangeAppDetailsParameter
	/// </summary>
	internal class ChangeApplicationDetailsParameter
	{
        private ChangeApplicationDetailsParameter()
        {
        }

		/// <summary>
		/// Request message convert method
		/// </summary>
		/// <param name="input">Input parameter prior to conversion</param>
		/// <param name="output">Request message after conversion</param>
		/// <param name="output2">Request message after conversion</param>
		public static void ToReqMessage( IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, 
                                        ref MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output,
                                        ref MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
		{
			// Each row pairs an output member path with the input member path it is filled from.
			String[,] hensyusaki = {	 {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"}
			                           , {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}};

            // Intialize output value
            if (output == null)
            {
                // A caller-supplied output is reused, so members outside the copied paths keep
                // their values.
                output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

			CopyValue objCopyValue = new CopyValue();

			//direct copy proc
			objCopyValue.CopyTo(true, hensyusaki, input, output);

            // If any link in this chain is null, output2 is left exactly as the caller passed it.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array length matches CustomSetting, so indexes line up; entries whose
                // ControlList is null stay null.
                output2 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                // CustomSetting Loop
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        objCopyValue.bOutFlg = true;
                        object hensyuMoto2 = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB takes this through ref and may replace it, so the result is read
                        // back from hensyusaki2.
                        object hensyusaki2 = output2[i].ControlList;
                        if (!objCopyValue.AToB(hensyuMoto2, ref hensyusaki2))
                        {
                            // Aborts the whole conversion, leaving output already copied and
                            // output2 partly filled.
                            throw new InvalidOperationException("AToB Error");
                        }
                        output2[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)hensyusaki2).Clone();
                    }
                }
            }
		}
	}
}
