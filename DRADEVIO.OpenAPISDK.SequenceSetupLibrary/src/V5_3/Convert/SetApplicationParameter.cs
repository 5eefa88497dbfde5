/*
 * Spreads one SDK application-registration request across three message objects. The top-level
 * fields and DetailSetting go into output and output2 through CopyValue.CopyTo with a shared
 * table. Each scan custom setting's ControlList is then converted into an element of output3 with
 * AToB and Clone. All three outputs are ref parameters, so the caller's variables receive the
 * results. One CopyValue instance serves every copy step.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class exposes one static method and cannot be instantiated.
	/// </summary>
	class SetApplicationParameter
	{
		private SetApplicationParameter()
		{
		}

		// Reqの変換処理
		public static void ToReqMessage(
			ReqApplicationRegistration input,
			ref NsMessageSetup.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output,
			ref NsMessageSetup.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
            ref NsMessageSetup.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] {
				{ "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
				{ "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
				{ "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
			};

			// A caller may pass null or an existing object for output and output2. A null one is
			// replaced with a new instance, and through ref the caller's variable then points to
			// it. An existing object is passed on to CopyTo as given.
			if (null == output)
			{
				output = new AppReqExtSetApplication();
			}
			if (null == output2)
			{
				output2 = new AppReqExtSetApplicationDetails();
			}

			// One CopyValue instance is shared by both table copies and by every AToB call in the
			// loop, so the bOutFlg value set there stays on this instance.
			CopyValue copyValue = new CopyValue();
			// The same five-row table goes to both calls, although its rows name three
			// message-side types. output and output2 each get their own call with that full table.
			copyValue.CopyTo(true, ParameterTable, input, output);
			copyValue.CopyTo(true, ParameterTable, input, output2);

            // The checks walk the nested path one level at a time. A missing DetailSetting, Scan,
            // TypeS, CustomSettingList or CustomSetting array therefore leaves output3 exactly as
            // the caller passed it, instead of throwing NullReferenceException.
            if(input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null &&
                    input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output3 gets one slot per CustomSetting entry and replaces whatever array the
                // caller passed. For example, three entries give an array of length 3.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // An entry with a null ControlList leaves its slot null. Entries [a, no list,
                    // c] therefore give [control, null, control].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        copyValue.bOutFlg = true;
                        // AToB takes object parameters, so the source list and the target slot are
                        // held in object locals. tmp1 goes by ref so AToB can replace it, and the
                        // converted list is read back from tmp1.
                        object tmp0 = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object tmp1 = output3[i].ControlList;
                        // A false return aborts the whole conversion with
                        // InvalidOperationException. output3 has already been replaced by then, so
                        // slots filled before the failing entry remain visible to the caller.
                        if (!copyValue.AToB(tmp0, ref tmp1))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // tmp1 is cast to the message ControlList type, so AToB must leave a value
                        // of that type there. The Clone of that value, not tmp1 itself, is what
                        // gets stored.
                        output3[i].ControlList = ((NsMessageSetup.IF.AppReqExtSetCustomControlNS.ControlList)tmp1).Clone();
                    }
                }
            }
		}
	}
}
