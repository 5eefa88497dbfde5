/*
 * Converts an SDK application-details request into a message-layer application-details request,
 * plus one custom-control message per scan custom setting. A name-mapped CopyValue pass copies the
 * top-level members first. The same CopyValue instance then converts each setting's ControlList
 * with AToB. The caller's output object is reused if one is supplied.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter() { }

        public static void ToReqMessage(
            ReqSetApplicationDetails input,
            ref AppReqExtSetApplicationDetails output,
            ref AppReqExtSetCustomControl[] output2
            )
        {
            // Each row pairs a member path on the message-side type with the matching path on the
            // SDK request type.
            string[,] conv =
                {
                    {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
                    {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"},
                };
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, conv, input, output);

            // Every link down to CustomSetting must be non-null; otherwise output2 keeps whatever
            // the caller passed in.
            if (   input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null
                )
            {
                // One slot per custom setting: three settings give a three-element array, and
                // slots whose ControlList is null stay null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int ii = 0; ii < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ii++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList != null)
                    {
                        output2[ii] = new AppReqExtSetCustomControl();
                        cv.bOutFlg = true;
                        object _input = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList;
                        object _output = output2[ii].ControlList;
                        // _output is passed by ref, so AToB may replace it; a false return throws
                        // and leaves earlier slots already filled.
                        if (!cv.AToB(_input, ref _output))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The converted object must be a ControlList or the cast throws; a clone
                        // of it is stored.
                        output2[ii].ControlList = ((ControlList)_output).Clone();
                    }
                }
            }
        }
    }
}
