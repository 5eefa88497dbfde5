/*
 * Converts a ReqApplicationRegistration into three setup messages. The application message and its
 * details message are both filled by CopyValue.CopyTo from one shared path table. The
 * custom-control array is built one element at a time from the scan custom settings. The caller
 * passes all three by ref; the first two are created when null, and the array is replaced only
 * when the custom setting array can be reached.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using System;

    internal class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // Each row pairs a target path (left) with a source path (right); the same table goes
            // to both CopyTo calls, so rows for both target types sit together here.
            string[,] KeyGroup1 = new string[,]
            {
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },

                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },

                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" },
            };

            // Either target may arrive null and is created here so CopyTo gets an object to fill;
            // output3 gets no such default.
            if (null == output)
            {
                output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }

            if (null == output2)
            {
                output2 = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, KeyGroup1, input, output);
            cv.CopyTo(true, KeyGroup1, input, output2);

            // If any link from DetailSetting down to CustomSetting is null, output3 keeps whatever
            // the caller passed in.
            if (null != input.DetailSetting)
            {
                if (null != input.DetailSetting.Scan)
                {
                    if (null != input.DetailSetting.Scan.TypeS)
                    {
                        if (null != input.DetailSetting.Scan.TypeS.CustomSettingList)
                        {
                            if (null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
                            {
                                // The array is sized to CustomSetting, so indexes match one to
                                // one.
                                output3 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                                {
                                    // A setting without a ControlList leaves its slot null: three
                                    // settings with a null middle ControlList give slots 0 and 2
                                    // filled and slot 1 null.
                                    if (null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList)
                                    {
                                        output3[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                                        cv.bOutFlg = true;

                                        object inObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                                        object outObj = output3[i].ControlList;
                                        // AToB takes outObj by ref, so the result is read back
                                        // from outObj; a false return throws and ends the
                                        // conversion with earlier slots already filled.
                                        if (cv.AToB(inObj, ref outObj) == false)
                                        {
                                            throw new System.InvalidOperationException("AToB Error");
                                        }

                                        // A clone of the cast result, not outObj itself, is stored
                                        // in the slot.
                                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)outObj).Clone();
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
