/*
 * Splits one SDK application-registration request into three message requests: the application,
 * its detail settings, and one custom-control request per scan custom setting. A single CopyValue
 * instance serves every step. Both table copies use the same table, and each custom-control list
 * is converted through AToB and then cloned. Results come back through ref parameters, so the
 * caller may pass existing objects to be filled.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetApplicationParameter
    {
        private SetApplicationParameter() { }

        public static void ToReqMessage(ReqApplicationRegistration input, ref AppReqExtSetApplication output, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            // The table has rows for all three target types. It is passed to CopyTo for output and
            // for output2, while the custom controls' ControlList values are built by the loop
            // below, not by CopyTo.
            string[,] ParameterTable1 = { 
                    { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                    { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                    { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },
                    { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                    { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
            };

            // Only a null output or output2 is replaced by a new object; a non-null one from the
            // caller is filled in place.
            if (output == null)
            {
                output = new AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            CopyValue cv = new CopyValue();

            cv.CopyTo(true, ParameterTable1, input, output);
            cv.CopyTo(true, ParameterTable1, input, output2);
            // Every link from DetailSetting down to CustomSetting is checked. If any link is null,
            // output3 is left exactly as the caller passed it, possibly null.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array has one slot per custom setting. For example, three settings whose
                // second ControlList is null give a three-slot array with output3[1] left null.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        // This is set on the shared instance before each AToB call and stays set
                        // afterwards.
                        cv.bOutFlg = true;
                        object leftObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object rightObj = output3[i].ControlList;
                        // rightObj starts as the new control's own ControlList and is passed by
                        // ref, so AToB can return a different object. A false result aborts the
                        // whole conversion with InvalidOperationException and leaves output3
                        // partly filled.
                        if (!cv.AToB(leftObj, ref rightObj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // What is stored is the result of Clone() on the converted list, not the
                        // object AToB returned.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)rightObj).Clone();
                    }
                }
            }
        }

    }
}
