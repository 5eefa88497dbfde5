/*
 * Splits one SDK application-registration request into three kinds of message-layer request: the
 * application request, its details request and one custom-control request per custom setting. The
 * first two are filled by CopyValue.CopyTo from one shared table. The control lists are copied one
 * by one with AToB and then cloned. Results go back through ref parameters, so the caller may pass
 * existing objects or null.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

//Message
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

//iF
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        public static void ToReqMessage(ReqApplicationRegistration input
            , ref AppReqExtSetApplication output, ref AppReqExtSetApplicationDetails output2
            , ref AppReqExtSetCustomControl[] output3)
        {
            // One table holds rows for all three message types. The last row maps a nested SDK
            // path, running through DetailSetting, Scan, TypeS and the custom settings, onto the
            // custom-control list.
            string[,] ParameterTable = new string[,] {  
                 {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"}
               , {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"}
               , {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"}
               , {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"}
               , {"AppReqExtSetCustomControl.ControlList",
                   "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };


            // Only null outputs are replaced; an object supplied by the caller is reused and
            // filled in place.
            if (output == null)
            {
                output = new AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);
            cpValue.CopyTo(true, ParameterTable, input, output2);

            // output3 is replaced only when the whole chain down to CustomSetting is non-null;
            // otherwise the array the caller passed in stays as it was.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // There is one slot per custom setting. A setting whose ControlList is null leaves
                // its slot null, so three settings with the second list null give a request, null,
                // and a request.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int idx = 0; idx < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; idx++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx].ControlList != null)
                    {
                        output3[idx] = new AppReqExtSetCustomControl();
                        // The flag is set on the shared cpValue before each AToB call, after both
                        // CopyTo calls have run.
                        cpValue.bOutFlg = true;
                        object source = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx].ControlList;
                        // target starts as the new request's ControlList and is passed by ref, so
                        // AToB can replace it; the result is read back from target.
                        object target = output3[idx].ControlList;
                        // A false return stops the loop with an exception. output3 already refers
                        // to the new array, so the caller is left with the slots built so far.
                        if (!cpValue.AToB(source, ref target)) throw new System.InvalidOperationException("AToB Error");
                        // The cast requires AToB to leave a message-side ControlList in target;
                        // the clone, not target itself, is stored in the slot.
                        output3[idx].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)target).Clone();
                    }
                }
            }
        }


    }
}
