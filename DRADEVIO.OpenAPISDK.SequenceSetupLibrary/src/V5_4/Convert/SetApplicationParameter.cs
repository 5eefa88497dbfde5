/*
 * Fills up to three message objects for application registration from one SDK request. The first
 * two, the registration message and its details message, are created when the caller passes null
 * and are filled from one shared path table. The third is an array with one custom-control message
 * per custom scan setting, and each ControlList is converted with CopyValue.AToB and stored as a
 * clone.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    internal class SetApplicationParameter
    {
        private SetApplicationParameter() { }
        public static void ToReqMessage(ReqApplicationRegistration input,  ref MSG.AppReqExtSetApplicationNS.AppReqExtSetApplication output
                    , ref MSG.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref MSG.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // The same table is passed to both CopyTo calls, and its rows name paths for the
            // registration, details and custom-control message types together.
            string[,] ParameterTable = {
                {"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"}
                , {"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"}
                , {"AppReqExtSetApplication.SolutionKey","ReqApplicationRegistration.SolutionKey"}
                , {"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"}
                , {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // Non-null objects passed by the caller are reused as targets, and only null
            // references are replaced by new ones.
            if (output == null)
            {
                output = new MSG.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new MSG.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue cValue = new CopyValue();

            cValue.CopyTo(true, ParameterTable, input, output);
            cValue.CopyTo(true, ParameterTable, input, output2);
            // output3 is replaced only when the whole chain down to CustomSetting is non-null.
            // Otherwise it keeps the array the caller passed, which may be null.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                output3 = new MSG.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Entries without a ControlList stay null. For example, with three custom
                    // settings and a null ControlList in the second, the array has length 3 and
                    // index 1 is null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new MSG.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        cValue.bOutFlg = true;
                        object inputobj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object outObj = output3[i].ControlList;
                        // AToB takes outObj by ref and returns the converted value in it. A false
                        // return throws, and because output3 is a ref parameter, the caller is
                        // left with a partly filled array.
                        bool cngFlg = cValue.AToB(inputobj, ref outObj);
                        if (cngFlg == false)
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        output3[i].ControlList = ((MSG.AppReqExtSetCustomControlNS.ControlList)outObj).Clone();
                    }
                }
            }
        }
    }
}
