/*
 * Splits one SDK application-registration request into three kinds of message-library request:
 * set-application, set-application-details, and one set-custom-control for each scan custom
 * setting. Two path-table copies fill the first two, and a loop copies each custom setting's
 * control list with CopyValue.AToB.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

    /// <summary>
    /// SetApplicationParameter
    /// </summary>
    internal class SetApplicationParameter
    {
        /// <summary>
        /// SetApplicationParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetApplicationParameter() { }

        /// <summary>
        /// Results are returned through ref parameters: output and output2 are reused when the
        /// caller supplies them and created otherwise, while output3 is replaced only when the
        /// custom-setting chain in input is present.
        /// </summary>
        public static void ToReqMessage(ReqApplicationRegistration input, ref AppReqExtSetApplication output, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            // One table serves both CopyTo calls below, and its rows name three different output
            // types in column 0.
            string[,] ParameterTable =
            {
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
            };

            if (output == null)
            {
                output = new AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            CopyValue copy = new CopyValue();
            bool retSetApplication = copy.CopyTo(true, ParameterTable, input, output);
            // The same CopyValue instance and table are used again, now with output2 as the
            // target.
            bool retSetApplicationDetails = copy.CopyTo(true, ParameterTable, input, output2);

            // Each link is checked, so a missing DetailSetting, Scan, TypeS, CustomSettingList or
            // CustomSetting array leaves output3 as the caller passed it.
            if ((input.DetailSetting != null) &&
                (input.DetailSetting.Scan != null) &&
                (input.DetailSetting.Scan.TypeS != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                // There is one slot per custom setting, and a setting whose ControlList is null
                // leaves its slot null: three settings with the second one empty give [control,
                // null, control].
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        copy.bOutFlg = true;
                        object source, destination;
                        source = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        destination = output3[i].ControlList;
                        // AToB may replace destination through ref; a false return throws
                        // InvalidOperationException after output, output2 and earlier slots of
                        // output3 are already filled.
                        if (!copy.AToB(source, ref destination))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The cast throws InvalidCastException if AToB left a different type; the
                        // slot stores the clone, not destination itself.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)destination).Clone();
                    }
                }
            }

        }
    }
}
