/*
 * Converts an SDK set-application-details request into the message-layer request, and also builds
 * one custom-control message for each custom setting under
 * DetailSetting.Scan.TypeS.CustomSettingList. The main object is filled by CopyValue.CopyTo, which
 * is driven by a table of paired paths. The same CopyValue instance is then reused: for each
 * control list, bOutFlg is set and AToB is called. The two outputs are passed by ref, so the
 * caller receives whatever objects this method creates or fills.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert {
    using System;
    using System.Collections.Generic;

    // リクエスト共通メッセージ
    using ReqSetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails;
    using ReqSetApplicationDetailsApplicationRegistration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ApplicationRegistration;

    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

    internal class ChangeApplicationDetailsParameter {
        /// <summary>
        /// Each row pairs a message-side path with the SDK-side path that CopyTo is given for it.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] {
            { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
            { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" },
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChangeApplicationDetailsParameter() {
        }

        /// <summary>
        /// SDK<=>メッセージ IF 変換
        /// </summary>
        public void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2) {
            // A caller-supplied object is filled in place; a new one is created only when null is
            // passed.
            if (output == null) {
                output = new AppReqExtSetApplicationDetails();
            }

            CopyValue convertParameter = new CopyValue();
            convertParameter.CopyTo(true, this.ReqParameterTable, input, output);

            // The whole chain must be non-null. Otherwise output2 is left exactly as the caller
            // passed it.
            if(input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null) {
                // The array has one slot per custom setting, so 3 settings give 3 slots. A setting
                // with a null ControlList leaves its slot null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for(int i = 0;i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length;i++) {
                    if(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null) {
                        output2[i] = new AppReqExtSetCustomControl();

                        ControlList outAppControlList = null;
                        // Starts from the new object's ControlList and is passed by ref, so AToB
                        // can replace it.
                        object appControlListObj = output2[i].ControlList;

                        convertParameter.bOutFlg = true;
                        object sdkControlListObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // A failed conversion throws, leaving output already copied and output2
                        // only partly built.
                        if(!convertParameter.AToB(sdkControlListObj, ref appControlListObj)) {
                            throw new InvalidOperationException("AToB Error");
                        } else {
                            outAppControlList = (ControlList)appControlListObj;

                            // The clone is stored, not the object AToB returned.
                            output2[i].ControlList = outAppControlList.Clone();
                        }
                    }
                }
            }
        }
    }
}
