/*
 * Converts an SDK set-application-details request into the extended message layer. It fills the
 * details message through a member-path table and builds one custom-control message per custom
 * setting. Both outputs come in by ref: the details message is created only when null. The control
 * array is replaced only when the whole chain down to the custom setting list is non-null;
 * otherwise the caller's array is kept. One CopyValue instance does both the table copy and every
 * per-entry control list copy.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class ChangeApplicationDetailsParameter
    {

        private ChangeApplicationDetailsParameter()
        {
        }

        public static void ToReqMessage(ReqSetApplicationDetails input,ref AppReqExtSetApplicationDetails output,ref AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a member path of the extended message with the matching path of the
            // SDK request, in that column order.
            string[,] conv = new string[,]
            {
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }                
            };

            if (output == null)
                output = new AppReqExtSetApplicationDetails();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, conv, input, output);
            // If any link in this chain is null, output2 is not touched.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array length matches the custom setting count, so indexes line up one to
                // one; a setting with a null ControlList leaves its slot null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];                
                for (int index = 0; index < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; index++)
                {
                    if(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList != null)
                    {
                        output2[index] = new AppReqExtSetCustomControl();
                        copy.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList;
                        // This is read from the freshly built message and passed by ref, so AToB
                        // can fill it or replace it.
                        object targetControlList = output2[index].ControlList;
                        if (!copy.AToB(sourceControlList, ref targetControlList))
                        {
                            // A failed copy stops the whole conversion, and output2 is left partly
                            // filled.
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The result must be a ControlList or the cast throws; the stored value is
                        // its clone, not the object AToB returned.
                        output2[index].ControlList = ((ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
