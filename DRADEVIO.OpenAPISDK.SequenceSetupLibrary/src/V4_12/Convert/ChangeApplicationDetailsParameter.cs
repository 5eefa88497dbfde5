/*
 * Converts a set-application-details request into the device-side request, plus one custom-control
 * request per custom setting. Two property paths are copied by name mapping through
 * CopyValue.CopyTo. Then the custom setting list under DetailSetting.Scan.TypeS is walked, and
 * each ControlList is copied with AToB and cloned into its own AppReqExtSetCustomControl. output2
 * is replaced only when that list exists; otherwise the caller's array is left as passed.
 */
using System;
using System.Linq;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter conversion for setting application detail information
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter() { }
        /// <summary>
        /// Convert request data of change application detail information SDK I/F to device SDK I/F
        /// </summary>
        /// <param name="input">Request from SDK I/F</param>
        /// <param name="output">Request for device SDK I/F</param>
        /// <param name="output2">Request for device SDK I/F CustomControl</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            // In each row the first entry is an AppReqExtSetApplicationDetails (output) path and
            // the second the matching ReqSetApplicationDetails (input) path.
            string[,] props =
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration"                                    , "ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting"                                              , "ReqSetApplicationDetails.DetailSetting"}
            };

            // A caller-supplied output is reused and filled in place; only a null one is replaced.
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, props, input, output);

            // Each level of the chain is checked, so a request without scan TypeS settings copies
            // only the two mapped properties.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null)
            {
                if (input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // The array always has one slot per custom setting. A setting with a null
                    // ControlList leaves its slot null. For example, three settings with the
                    // middle ControlList null give a length-3 array whose element 1 is null.
                    output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                    {
                        if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                        {
                            output2[i] = new AppReqExtSetCustomControl();

                            copy.bOutFlg = true;
                            object src = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                            // tmp starts as the new object's ControlList and is passed by ref so
                            // AToB can fill or replace it.
                            object tmp = output2[i].ControlList;
                            // A failed copy aborts the whole conversion; output and output2 may
                            // already hold partly converted data.
                            if (!copy.AToB(src, ref tmp)) { throw new System.InvalidOperationException("AToB Error"); }
                            // The copied object is cast to the device ControlList type, so a
                            // result of another type throws InvalidCastException.
                            output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)tmp).Clone(); //All Copy

                        }
                    }
                }
            }
        }
    }
}
