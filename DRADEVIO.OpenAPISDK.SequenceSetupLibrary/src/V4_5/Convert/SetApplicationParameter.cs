/*
 * Splits one SDK application-registration request into three message-library requests: the
 * application itself, its detail settings, and one custom-control request per custom scan setting.
 * The first two are filled by CopyTo from a shared path table. The custom control lists are
 * converted one at a time with AToB on the same CopyValue instance, after bOutFlg is set.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// The outputs are ref so a caller may pass existing objects to be filled; null ones are
        /// created here. output3 is replaced only when the input has a custom setting array, and is
        /// otherwise left as the caller passed it.
        /// </summary>
        public static void ToReqMessage(ReqApplicationRegistration input, ref AppReqExtSetApplication output, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            if (output == null)
            {
                output = new AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }
            CopyValue cv = new CopyValue();
            // Both copies receive the full table, including rows whose first column names a
            // different output type.
            cv.CopyTo(true, ParameterTable, input, output);
            cv.CopyTo(true, ParameterTable, input, output2);

            // Every level of the nested chain is checked, so a null at any level skips the
            // custom-control conversion entirely without raising an error.
            if (input.DetailSetting != null)
            {
                if (input.DetailSetting.Scan != null)
                {
                    if (input.DetailSetting.Scan.TypeS != null)
                    {
                        if (input.DetailSetting.Scan.TypeS.CustomSettingList != null)
                        {
                            if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                            {
                                // The array has one slot per custom setting. For example, three
                                // settings where the second has a null ControlList give a
                                // three-slot array with slot 1 left null.
                                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                                {
                                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                                    {
                                        output3[i] = new AppReqExtSetCustomControl();
                                        cv.bOutFlg = true;
                                        object objA = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                                        object objB = output3[i].ControlList;
                                        // objB is passed by ref so AToB can supply the converted
                                        // list. A false result aborts the whole conversion with
                                        // InvalidOperationException, leaving output3 partly
                                        // filled.
                                        if (cv.AToB(objA, ref objB) != true)
                                        {
                                            throw new InvalidOperationException("AToB Error");
                                        }
                                        // The converted value is cast to the message-library
                                        // ControlList and cloned before it is stored.
                                        output3[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)objB).Clone();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
