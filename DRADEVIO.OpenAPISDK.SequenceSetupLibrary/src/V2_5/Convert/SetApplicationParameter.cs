/*
 * Converts an application-registration request into up to three outgoing message objects: an
 * application message, its details message, and one custom-control message per custom setting
 * under the scan settings. The first two are filled by CopyValue.CopyTo from a shared path table.
 * The control lists go through CopyValue.AToB one element at a time. All three results reach the
 * caller through ref parameters.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

    internal class SetApplicationParameter
    {
        private SetApplicationParameter() { }

        public static void ToReqMessage(IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // Each row pairs a path on the outgoing message side with a path on the request side,
            // and the same table is handed to CopyTo for both output and output2.
            string[,] aryItemName =
            {
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},

                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},

                {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
            };

            // Only null targets are created here, so a caller may pass in objects it already
            // holds; because the parameters are ref, newly created objects reach the caller.
            if (output == null) output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            if (output2 == null) output2 = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, aryItemName, input, output);
            copyValue.CopyTo(true, aryItemName, input, output2);

            // output3 is replaced only when every link of this chain is non-null; otherwise it
            // keeps whatever the caller passed in, which may be null.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array matches CustomSetting index for index. For example, with three
                // settings where the second has no ControlList, the array has length 3 and index 1
                // stays null.
                output3 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        copyValue.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object targetControlList = output3[i].ControlList;
                        // AToB may replace targetControlList through ref, so the result is read
                        // back from the local and not from output3[i]. A false return stops the
                        // conversion with an exception, and earlier elements are already filled by
                        // then.
                        if (!copyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        output3[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
