/*
 * Converts an SDK set-application-details request into the message-layer request plus one
 * custom-control request per custom setting. ToReqMessage first fills output through
 * CopyValue.CopyTo using the two name pairs in TRNS. It then walks
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting and converts each ControlList with AToB
 * on the same CopyValue instance. output is reused when the caller passes one in; output2 is
 * replaced only when that whole path is non-null.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        { }
        public static void ToReqMessage(IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input
            , ref AppReqExtSetApplicationDetails output
            , ref AppReqExtSetCustomControl[] output2)
        {
            string[,] TRNS = new string[,] { 
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"}, 
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"}, 
                };
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, TRNS, input, output);

            //  CustomSetting
            if (input.DetailSetting != null
              && input.DetailSetting.Scan != null
              && input.DetailSetting.Scan.TypeS != null
              && input.DetailSetting.Scan.TypeS.CustomSettingList != null
              && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Length follows the CustomSetting count, but entries whose ControlList is null
                // stay null: three settings with only the second holding a ControlList give [null,
                // object, null].
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    //Added in v5.6.0
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {//ControlList
                        output2[i] = new AppReqExtSetCustomControl();
                        copyValue.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object targetControlList = output2[i].ControlList;
                        if (!copyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            // Throwing here leaves output already filled and output2 partly built,
                            // with later entries null.
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The converted list is cast to the message-layer ControlList and a Clone
                        // of it is stored, not the object AToB returned.
                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
