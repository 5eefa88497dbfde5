/*
 * Converts an application-side set-application-details request into the SDK request message and,
 * when scan custom settings are present, into an array of custom control messages. A path-mapping
 * table drives a CopyValue copy for the main message. Each custom setting's control list is then
 * copied on its own with AToB and stored, cloned, in the matching array slot. One CopyValue
 * instance serves both steps.
 */
using System;
using KM_SdkIF_5_3 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using KM_ExtIF_5_3 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using KM_SequenceIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    /// <summary>
    /// The parameter conversion class(ChangeApplicationDetails/SetApplicationDetails)
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// Convert Application interface information to SDK interface, and return the converted value
        /// Automatic generation 15.15.5+UT5 from SetApplicationDetails
        /// </summary>
        /// <param name="input">Application interface information</param>
        /// <param name="output">Output SDK Interface information</param>
        /// <param name="output2">Output SDK custom control interface information</param>
        public static void ToReqMessage(KM_SequenceIF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input,
                                ref KM_ExtIF_5_3.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output
                                , ref KM_ExtIF_5_3.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a destination member path with its source member path.
            string[,] table =
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"}
                ,{"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
            };
            // A caller-supplied output object is filled in place; only a null one is replaced.
            if (output == null)
            {
                output = new KM_ExtIF_5_3.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, table, input, output);
            
            #region 青Gスキャン対応
            // カスタムコントロールUT5の手続きを実施
            if (input.DetailSetting != null && input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output2 is replaced only when the whole chain down to CustomSetting is non-null;
                // otherwise the caller's array is left untouched.
                output2 = new KM_ExtIF_5_3.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Settings without a ControlList leave a null slot, so three settings with the
                    // middle one lacking controls give [object, null, object].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        // カスタムコントロールのオブジェクト初期化
                        output2[i] = new KM_ExtIF_5_3.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        copy.bOutFlg = true;
                        object srcStructure = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // The destination is passed by ref, so AToB may replace the object it
                        // starts from.
                        object dstStructure = output2[i].ControlList;
                        // A failed copy throws, leaving output2 only partly filled.
                        if (!copy.AToB(srcStructure, ref dstStructure))
                            throw new InvalidOperationException("AToB Error");
                        output2[i].ControlList = ((KM_ExtIF_5_3.AppReqExtSetCustomControlNS.ControlList)dstStructure).Clone();
                    }
                }
            }
            #endregion // 青Gスキャン対応
        }
    }
}
