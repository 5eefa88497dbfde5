/*
 * Builds a set-application-details message from a ReqSetApplicationDetails request, plus one
 * custom-control message per custom setting found under DetailSetting.Scan.TypeS. ToReqMessage
 * first copies the paths listed in ReqParameterTable through CopyValue. It then reuses the same
 * CopyValue instance to convert each setting's ControlList into the matching output2 entry.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class ChangeApplicationDetailsParameter 
    {
        /// <summary>
        /// Each row pairs a property path on the AppReqExt message with a property path on the
        /// ReqSetApplicationDetails side, and CopyTo receives the whole table.
        /// </summary>
        private string[,] ReqParameterTable = 
        {
            { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
            { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
        };

        public ChangeApplicationDetailsParameter()
        {
        }

        public void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            // A caller-supplied instance is filled in place, and a new one is created only when
            // null is passed.
            if (output == null) output = new AppReqExtSetApplicationDetails();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, ReqParameterTable, input, output);
            // If any link in this chain is null, output2 is left exactly as the caller passed it.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array has one slot per custom setting, and a slot whose ControlList is null
                // stays null, so three settings with the second lacking a list give [control,
                // null, control].
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int cnt = 0; cnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; cnt++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList != null)
                    {
                        output2[cnt] = new AppReqExtSetCustomControl();
                        copy.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        // This is passed by ref so AToB can replace it, and the result is cast
                        // back on the next assignment.
                        object targetControlList = output2[cnt].ControlList;
                        // On failure this throws, leaving output2 partly filled with the entries
                        // converted so far.
                        if (copy.AToB(sourceControlList, ref targetControlList) == false)
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        output2[cnt].ControlList = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList;
                        // The stored ControlList is replaced by the result of its Clone().
                        output2[cnt].ControlList = output2[cnt].ControlList.Clone();
                    }
                }
            }
        }
    }
}
