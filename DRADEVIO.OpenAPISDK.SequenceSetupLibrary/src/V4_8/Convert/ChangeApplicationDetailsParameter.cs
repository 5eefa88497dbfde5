/*
 * Converts a sequence-layer ReqSetApplicationDetails request into message-layer objects. It fills
 * an AppReqExtSetApplicationDetails through a CopyValue column map, and builds one
 * AppReqExtSetCustomControl slot per custom setting found under DetailSetting.Scan.TypeS. Both
 * outputs are ref parameters, so the caller either supplies them or receives them. One CopyValue
 * instance serves both the column copy and the per-entry AToB conversions.
 */
using System;
using System.Collections.Generic;
using SQI = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert {
    class ChangeApplicationDetailsParameter {
        private ChangeApplicationDetailsParameter() {
        }

        public static void ToReqMessage(
            SQI.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input,
            ref MSG.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output,
            ref MSG.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2
        ) {

            // Each row pairs a path on the output message (first column) with the input-request
            // path it is copied from; CopyTo below uses this map.
            string[,] CopyColumns = new string[,] { 
				{"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
				{"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"}
			};

            // A caller-supplied object is reused and filled in place; only a null reference is
            // replaced by a new one.
            if (output == null) output = new MSG.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, CopyColumns, input, output);
            // Each level of the chain is null-checked; if any level is null, output2 is left
            // exactly as the caller passed it.
            if (input.DetailSetting != null) {
                if (input.DetailSetting.Scan != null) {
                    if (input.DetailSetting.Scan.TypeS != null) {
                        if (input.DetailSetting.Scan.TypeS.CustomSettingList != null) {
                            if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null) {
                                // The array length matches the custom setting list, so three
                                // settings give a three-slot array.
                                output2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++) {
                                    // A setting without a ControlList leaves its slot null, so the
                                    // array can hold null entries.
                                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null) {
                                        output2[i] = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                                        copy.bOutFlg = true;
                                        object input_obj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                                        object result_obj = output2[i].ControlList;
                                        // A false return from AToB aborts the whole conversion
                                        // with an exception, after output has already been filled.
                                        if (!copy.AToB(input_obj, ref result_obj)) {
                                            throw new InvalidOperationException("AToB Error");
                                        }
                                        // After AToB, result_obj must be a ControlList or the cast
                                        // throws; the clone, not result_obj itself, is stored.
                                        output2[i].ControlList = ((MSG.IF.AppReqExtSetCustomControlNS.ControlList)result_obj).Clone();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return;
        }

    }
}
