/*
 * Spreads one ReqApplicationRegistration across three message objects: an AppReqExtSetApplication,
 * an AppReqExtSetApplicationDetails, and an array with one AppReqExtSetCustomControl per custom
 * scan setting. Results go back through ref parameters instead of a return value. The first two
 * objects are filled by table-driven CopyValue passes over one shared table. The control lists are
 * converted one by one with CopyValue.AToB.
 */
using System;

using SdkBridge = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using SdkBridgeProcedure = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using MessageSetup4_0 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_0App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using MessageSetup4_0Procedure = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetApplicationParameter
    {
        #region SetApplicationParameter

        #region "Private Member"

        private SetApplicationParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// メッセージ（SDKIF)に複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <param name="output">出力先</param>
        /// <returns></returns>
        public static void ToReqMessage(
            SdkBridgeProcedure.ReqApplicationRegistration input, 
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output, 
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // One table serves both CopyTo calls below, with rows for all three target types; each
            // call gets a different output object. The last row's right-hand path runs down to the
            // per-setting ControlList that the loop converts.
            string[,] ParameterTable = 
                {
                    {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                    {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                    {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                    {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                    {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
                        
                };

            // The caller may pass null; a new message is then created and handed back through the
            // ref, while a non-null object is filled in place.
            if (output == null)
            {
                output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }

            // The same null-or-reuse rule applies to the details object.
            if (output2 == null)
            {
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            // 単純複写
            CopyValue cpVal = new CopyValue();
            // 単純複写
            cpVal.CopyTo(true, ParameterTable, input, output);

            // SendServiceSetting単純複写
            cpVal.CopyTo(true, ParameterTable, input, output2);

            // 特殊処理
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output3 is replaced only when the whole
                // DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain is non-null;
                // otherwise the caller's array is left untouched. Its length equals the
                // CustomSetting count.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                // CustomControl単純複写
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A custom setting with a null ControlList leaves its slot null. For example,
                    // three settings where only the second lacks a list give [control, null,
                    // control].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        // Each converted slot gets a fresh AppReqExtSetCustomControl, whose
                        // ControlList value seeds the conversion below.
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        // bOutFlg is set to true on the shared cpVal before every AToB call.
                        cpVal.bOutFlg = true;
                        // AToB takes an object by ref, so the typed property is read into a local
                        // and the converted result is read back from that local afterwards.
                        object controlList = output3[i].ControlList;
                        // 特殊処理
                        if (cpVal.AToB(
                            input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList,
                            ref controlList) == false)
                        {
                            // A failed conversion throws immediately; slots filled earlier in
                            // output3 stay in the already reassigned array.
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The converted object must be a MessageSetup ControlList or the cast
                        // throws. The slot stores the result of Clone(), not the object AToB
                        // produced.
                        output3[i].ControlList = ((MessageSetup4_0Procedure.ControlList)controlList).Clone();
                    }
                }
            }
            #endregion

        }

        #endregion

    }
}
