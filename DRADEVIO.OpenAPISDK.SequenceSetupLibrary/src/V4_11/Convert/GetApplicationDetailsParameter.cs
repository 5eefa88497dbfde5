/*
 * Converts the get-application-details exchange. The request direction maps
 * ApplicationRegistration through CopyTo with the flag set to true. The response direction first
 * maps ApplicationRegistration, DetailSetting and LicenseInfo with the flag set to false. It then
 * merges the ControlList of each custom-control response from a second array into the matching
 * CustomSetting slot of the result. That merge reuses the same CopyValue instance, sets its
 * bOutFlg2 to true and calls AToB element by element.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtGetApplicationDetails.ApplicationRegistration",
                    "ReqGetApplicationDetails.ApplicationRegistration",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ret = new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);
            return ret;
        }

        /// <summary>
        /// input2 is matched to the result's CustomSetting array by index. Slot i of the result
        /// takes its ControlList from input2[i].
        /// </summary>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] ExtOption = new string[,]
            {
                {
                    "AppResExtGetApplicationDetails.ApplicationRegistration",
                    "ResGetApplicationDetails.ApplicationRegistration",
                },
                {
                    "AppResExtGetApplicationDetails.DetailSetting",
                    "ResGetApplicationDetails.DetailSetting",
                },
                {
                    "AppResExtGetApplicationDetails.LicenseInfo",
                    "ResGetApplicationDetails.LicenseInfo",
                },
            };

            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ret = new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue copyValue_GetApplicationDetails = new CopyValue();
            // This CopyValue instance is kept for the merge below, so the bOutFlg2 value set there
            // stays on it.
            copyValue_GetApplicationDetails.CopyTo(false, ExtOption, input, ret);

            // When input2 is null, the result is just what CopyTo produced.
            if (input2 != null)
            {
                // Each missing level on the path DetailSetting, Scan, TypeS, CustomSettingList is
                // created in turn, so the chain can be walked without a null check at each step.
                if (ret.DetailSetting == null)
                {
                    ret.DetailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (ret.DetailSetting.Scan == null)
                {
                    ret.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (ret.DetailSetting.Scan.TypeS == null)
                {
                    ret.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (ret.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    ret.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop runs over the result's CustomSetting array, not over input2. For
                // example, with three CustomSetting entries, input2[0] through input2[2] are read.
                for (int index = 0; index < ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; index++)
                {
                    // A null element, or one without a ControlList, leaves that CustomSetting slot
                    // as CopyTo left it.
                    if ((input2[index] != null) && (input2[index].ControlList != null))
                    {
                        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index] == null)
                        {
                            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index] = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList that CopyTo put in this slot is replaced by an empty one
                        // before AToB fills it.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList = new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // Set before each AToB call and never reset, so it stays true on this
                        // copier after the first merged element.
                        copyValue_GetApplicationDetails.bOutFlg2 = true;
                        object objInput = input2[index].ControlList;
                        object objOutput = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList;
                        // AToB takes the target by ref through an object variable. A false result
                        // aborts the whole conversion with InvalidOperationException.
                        if (!copyValue_GetApplicationDetails.AToB(objInput, ref objOutput))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The filled object is cast back to ControlList, and the result keeps its
                        // Clone rather than the object AToB worked on.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList = ((SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)objOutput).Clone();
                    }
                }
            }

            return ret;
        }
    }
}
