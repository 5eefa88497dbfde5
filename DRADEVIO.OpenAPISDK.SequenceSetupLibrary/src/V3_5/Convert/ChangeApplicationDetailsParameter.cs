/*
 * Builds the outgoing set-application-details message and an array of custom-control messages from
 * one SDK request. A two-row member-path table is first passed to CopyValue.CopyTo to fill the
 * main message. Then, when the request carries a custom setting list, each setting's ControlList
 * goes through the same CopyValue instance's AToB. Each converted list is stored as a clone in its
 * own custom-control message. Both outputs are ref parameters, so the caller receives any object
 * created here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    #region ChangeApplicationDetailsParameter class
    /// <summary>
    /// アプリケーション詳細設定要求SDK IFとの引数変換をサポートします
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }

        public static void ToReqMessage(ReqSetApplicationDetails input,ref  global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output, ref global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a member of the outgoing message (left) with the SDK request member
            // that supplies it (right).
            string[,] Params ={
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
                              };
            // A caller-supplied output object is filled in place, and only a null reference is
            // replaced with a new one.
            if (output == null)
            {
                output = new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue cp = new CopyValue();
            cp.CopyTo(true, Params, input, output);

            // Any null link in this chain skips the custom-control step, so output2 keeps whatever
            // the caller passed in; input itself is dereferenced without a check.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // There is one slot per custom setting: three settings where the second has no
                // ControlList give a three-element array whose index 1 stays null.
                output2 = new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        cp.bOutFlg = true;
                        object a = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList as object;
                        object b = output2[i].ControlList as object;
                        // A false return aborts the whole conversion with an exception instead of
                        // leaving a partly converted slot.
                        if (!cp.AToB(a, ref b))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }

                        // After AToB, b must hold the message-side ControlList type or this cast
                        // throws; the slot gets a clone of that object.
                        output2[i].ControlList = ((global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)b).Clone();
                    }

                }

            }
        }
    }
    #endregion
}
