/*
 * Converts an SDK set-application-details request into message-library request objects. A table of
 * paired property paths drives a generic CopyValue copy into the main request. Each scan custom
 * setting's control list is then converted separately into a parallel array of custom-control
 * requests, and both results reach the caller through ref parameters.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
    
    /// <summary>
    /// ChangeApplicationDetails設定値
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; it is used only through its static method.
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// リクエスト情報変換
        /// </summary>
        /// <param name="input">ReqSetApplicationDetails</param>
        /// <param name="output">AppReqExtSetApplicationDetails</param>
        /// <param name="output2">AppReqExtSetCustomControl[]</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            string[,] lstReqData =
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" },
            };

            // An existing caller object is reused and filled in place; a new one is created only
            // when none was passed.
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }
            
            CopyValue cpVal = new CopyValue();
            // The same CopyValue instance is reused below for the per-setting control-list
            // conversion.
            cpVal.CopyTo(true, lstReqData, input, output);

            // カスタムコントロール情報用のクラス情報への変換
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array matches the CustomSetting count, and output2 is left untouched when
                // any link in the chain above is null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ++i)
                {
                    // Settings without a ControlList leave a null slot, so three settings with the
                    // second lacking a list give [object, null, object].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        cpVal.bOutFlg = true;
                        object objA = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // Passed by ref so that AToB can replace the freshly created object's
                        // ControlList with the converted one.
                        object objB = output2[i].ControlList;
                        if (!(cpVal.AToB(objA, ref objB)))
                        {
                            // Any failed element aborts the whole call, after output has already
                            // been filled by CopyTo.
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The converted object is cast back to ControlList, and a clone of it is
                        // stored.
                        output2[i].ControlList = ((ControlList)(objB)).Clone();
                    }
                }
            }
        }
    }
}
