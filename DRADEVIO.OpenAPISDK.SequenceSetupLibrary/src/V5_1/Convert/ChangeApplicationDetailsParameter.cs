/*
 * Converts an SDK set-application-details request into a device details message, plus one
 * custom-control message for each custom setting found under the scan settings. Top-level fields
 * are copied by a path table, then each control list is converted with AToB on the same CopyValue
 * instance.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    using IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {

        }

        public static void ToReqMessage(ReqSetApplicationDetails input, ref IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output, ref IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a message-side path with the SDK-side path it is filled from.
            string[,] copyArray = new string[,] {
                   {"AppReqExtSetApplicationDetails.ApplicationRegistration",     "ReqSetApplicationDetails.ApplicationRegistration" },
                    {"AppReqExtSetApplicationDetails.DetailSetting",              "ReqSetApplicationDetails.DetailSetting" }
               };

            // A caller-supplied output is filled in place; a new one is made only when none is
            // passed.
            if (output == null)
            {
                output = new IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, copyArray, input, output);

            // If any link in this chain is null, output2 keeps whatever the caller passed.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Settings without a control list leave a null slot: three settings with the
                    // second lacking one give [control, null, control].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        copy.bOutFlg = true;
                        object inObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object outObj = output2[i].ControlList;
                        // outObj is passed by ref so AToB can replace it; a false result aborts
                        // the conversion with an exception.
                        if (!copy.AToB(inObj, ref outObj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        output2[i].ControlList = ((IF.AppReqExtSetCustomControlNS.ControlList)outObj).Clone();
                        
                    }
                }

            }
        }

    }
}
