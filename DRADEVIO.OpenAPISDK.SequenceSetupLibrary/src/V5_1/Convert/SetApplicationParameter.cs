/*
 * Splits one SDK ReqApplicationRegistration into three 5.2 messages: AppReqExtSetApplication,
 * AppReqExtSetApplicationDetails, and an array of AppReqExtSetCustomControl with one slot per scan
 * custom setting. The first two are filled by CopyValue.CopyTo from one shared table, and the
 * array is built element by element with CopyValue.AToB. All three come back through ref
 * parameters. A single CopyValue instance is reused for every step.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setApplication method.
    /// </summary>
    internal class SetApplicationParameter
    {
        private SetApplicationParameter() { }

        /// <summary>
        /// Callers may pass existing objects for output and output2, which are created only when
        /// null. output3 is replaced only when the whole scan custom-setting chain exists;
        /// otherwise it keeps what the caller passed.
        /// </summary>
        public static void ToReqMessage( 
            SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
            ref AppReqExtSetApplication output, 
            ref AppReqExtSetApplicationDetails output2,
            ref AppReqExtSetCustomControl[] output3)
        {
            // One table serves both CopyTo calls. Its rows are prefixed with three different
            // message type names, one for each output.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetApplication.RegistrationType",
                    "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration",
                    "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey",
                    "ReqApplicationRegistration.SolutionKey" },
                { "AppReqExtSetApplicationDetails.DetailSetting",
                    "ReqApplicationRegistration.DetailSetting" },
                { "AppReqExtSetCustomControl.ControlList",
                    "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            if (output == null)
            {
                output = new AppReqExtSetApplication();
            }

            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }
            // Shared by both CopyTo calls and every AToB call below, so any state set on it
            // carries from one step to the next.
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, ParamTable, input, output);
            cv.CopyTo(true, ParamTable, input, output2);
            // A null anywhere from DetailSetting down to CustomSetting skips the array step
            // entirely.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Example: three CustomSetting entries, where entry 1 has a null ControlList, give
                // an array of length 3 with slots 0 and 2 filled and slot 1 left null.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        // Set on the shared instance right before each AToB call.
                        cv.bOutFlg = true;
                        object source = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // target starts as the new element's ControlList, and AToB receives it by
                        // ref and may replace it.
                        object target = output3[i].ControlList;
                        // A false result stops the whole conversion with an exception; output3
                        // already holds the new array and any elements built so far.
                        if (!cv.AToB(source, ref target))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The converted list is cast to the message ControlList type, and a clone
                        // of it is stored in the element.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)target).Clone();
                    }
                }
            }

        }
    }
}
