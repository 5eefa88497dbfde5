/*
 * Converts an SDK application-details request into a message-layer request plus one custom-control
 * message per custom setting. The two top-level properties are mapped by path through a CopyValue
 * instance. That same instance then converts each nested control list with AToB, and the result is
 * cloned into the matching output slot.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class ChangeApplicationDetailsParameter
    {
        /// <summary>Private Constructor</summary>
        private ChangeApplicationDetailsParameter()
        {
        }

        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            string[,] mappingDefinitionArray =  {{"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"}
                                                , {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
                                                };
            // A caller-supplied output object is filled in place; a new one is created only when
            // null is passed.
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, mappingDefinitionArray, input, output);

            // If any link in this chain is null, output2 is left exactly as the caller passed it.
            if (input.DetailSetting != null && 
                input.DetailSetting.Scan != null && 
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Slots keep the index of their setting, so with three settings where the second
                // has no ControlList, output2 has length three and output2[1] stays null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        copyValue.bOutFlg = true;
                        object refObject = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object refTargetObject = output2[i].ControlList;
                        // A false result aborts the whole conversion by throwing, after earlier
                        // slots have already been filled.
                        if(copyValue.AToB(refObject, ref refTargetObject) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        output2[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)(refTargetObject)).Clone();
                    }
                }
            }
        }
    }
}
