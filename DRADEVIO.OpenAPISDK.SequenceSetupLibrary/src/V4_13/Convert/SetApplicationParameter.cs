/*
 * Splits one SDK application-registration request into three MessageSetup5_2Library outputs
 * returned through ref parameters: the application message, its details message, and one
 * custom-control message per custom scan setting. The first two are filled by CopyValue from a
 * single shared path table. The custom controls are then converted one by one with CopyValue.AToB,
 * and each result is cloned into its own message.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetApplicationParameter
    {

        private SetApplicationParameter()
        {
        }


        public static void ToReqMessage(SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
                                        ref MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output,
                                        ref MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
                                        ref MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // One table serves both CopyTo calls. It holds rows for all three message types,
            // including a deep path down to the custom setting control lists.
            string[,] paramTableQuery = new string[,] {
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
             };

            // Objects the caller passes in are kept and filled; only null references get a new
            // message.
            if (output == null)
            {
                output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            // The same CopyValue instance is reused for both table copies and for every AToB call
            // below.
            var ccVal = new CopyValue();
            ccVal.CopyTo(true, paramTableQuery, input, output);
            ccVal.CopyTo(true, paramTableQuery, input, output2);


            //CUSTOM_SETTING_LIST - CUSTOM_CONTROL_LIST - CUSTOM_CONTROL
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output3 is replaced only when the whole
                // DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain exists; otherwise
                // the caller's array stays as passed. Its length matches CustomSetting, so three
                // custom settings give three slots.
                output3 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A setting with a null ControlList leaves its slot null. With three settings
                    // where only the second lacks a list, output3[1] stays null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        ccVal.bOutFlg = true;
                        System.Object avInput = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        System.Object bvOutput = output3[i].ControlList;
                        // A false result from AToB ends the whole conversion with
                        // InvalidOperationException. output and output2 have already been assigned
                        // through ref by then and stay changed.
                        if (!ccVal.AToB(avInput, ref bvOutput))
                            throw new System.InvalidOperationException("AToB Error");
                        output3[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)bvOutput).Clone();
                    }
                }
            }

            return;
        }

    }
}
