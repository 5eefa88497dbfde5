/*
 * Converts the application-details call. ToReqMessage maps the SDK request's
 * ApplicationRegistration into an AppReqExtGetApplicationDetails message. ToResSdkIF first copies
 * ApplicationRegistration, DetailSetting and LicenseInfo from the reply through CopyValue.CopyTo.
 * When an array of AppResExtGetCustomControl replies is also given, it then merges each one's
 * ControlList into the matching custom setting under DetailSetting.Scan.TypeS.CustomSettingList.
 * The same CopyValue instance serves the table copy and every later AToB call.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter()
        { }
        
        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"},
            };
            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// controlInput is matched to the CustomSetting entries by array position, not by any key:
        /// entry i supplies the control list for CustomSetting[i], and a null controlInput leaves
        /// the result exactly as the table copy produced it.
        /// </summary>
        public static SDKSequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] controlInput)
        {
            string[,] ParameterTable =
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
            };
            SDKSequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new SDKSequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);            
            
            if (controlInput != null)
            {
                // These four checks build any missing link of the
                // DetailSetting.Scan.TypeS.CustomSettingList chain, so the loop can reach the
                // custom settings; links already filled by CopyTo are kept.
                if(output.DetailSetting == null)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if(output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if(output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if(output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // The loop length comes from the copied CustomSetting array, not from
                // controlInput; with three settings and controlInput[1].ControlList null, only
                // entries 0 and 2 get new lists and entry 1 stays as copied.
                for(int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (controlInput[i] != null && controlInput[i].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A fresh ControlList replaces any that the table copy set, so this list
                        // is filled only from controlInput.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // Set only after CopyTo has run, so the table copy above is not affected;
                        // it stays set for later iterations because copyValue is reused.
                        copyValue.bOutFlg2 = true;
                        object sourceControlList = controlInput[i].ControlList;
                        object dstControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB takes the destination by ref as object, hence the object locals; a
                        // false return aborts the whole conversion with InvalidOperationException
                        // instead of returning a partly filled result.
                        if (!copyValue.AToB(sourceControlList, ref dstControlList))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The stored list is the Clone() of the one AToB filled, cast back from
                        // object.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)dstControlList).Clone();
                    }
                }
            }
            return output;
        }
    }
}
