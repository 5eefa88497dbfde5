/*
 * Fills up to three application-registration request messages from one ReqApplicationRegistration.
 * The first two objects are reused when the caller passes them in and are created otherwise;
 * CopyValue.CopyTo fills both from one shared table. The custom-control array is built separately.
 * It is replaced only when the whole Scan.TypeS.CustomSettingList.CustomSetting chain exists, and
 * it gets one slot per custom setting, converted through AToB.
 */
using System;
using System.Collections.Generic;
using ReqMessageSetAppIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using ReqMessageSetAppDetailsIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using ReqMessageSetCusCon = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetApplicationParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetApplicationParameter() { }
        /// <summary>
        /// SetApplication用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetApplication用基本パラメータ保持クラス</param>
        /// <returns>SetApplication用適合クラス</returns>
        public static void ToReqMessage(ReqApplicationRegistration input,
                                       ref ReqMessageSetAppIf.AppReqExtSetApplication output,
                                       ref ReqMessageSetAppDetailsIf.AppReqExtSetApplicationDetails output2,
                                       ref ReqMessageSetCusCon.AppReqExtSetCustomControl[] output3)
        {
            // Rows for all three message types sit in this one table, which is passed to both
            // CopyTo calls below.
            string[,] ParameterTable = {
                {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
               
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},

                {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };
            // Callers may pass existing objects by ref to be filled; a null one is replaced with a
            // new instance, which the caller then sees through the ref.
            if (output == null)
                output = new ReqMessageSetAppIf.AppReqExtSetApplication();
            if (output2 == null)
                output2 = new ReqMessageSetAppDetailsIf.AppReqExtSetApplicationDetails();
           
            //コピー系の処理は CopyValueクラスを通して行うように統一する
            CopyValue ClassCopyVal = new CopyValue();

            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            ClassCopyVal.CopyTo(true, ParameterTable, input, output2);

            // When any link of this chain is null, output3 keeps whatever array the caller passed
            // in.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // There is one slot per custom setting. For example, three settings whose second
                // has a null ControlList give an array of object, null, object.
                output3 = new ReqMessageSetCusCon.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int j = 0; j < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; j += 1)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[j].ControlList != null)
                    {
                        output3[j] = new ReqMessageSetCusCon.AppReqExtSetCustomControl();

                        ClassCopyVal.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[j].ControlList;
                        // The target is held in an object variable so that AToB can replace it by
                        // ref. It is cast back afterwards, which throws InvalidCastException if
                        // AToB yields another type.
                        object targetControlList = output3[j].ControlList;
                        // A failed conversion throws after output3 has already been replaced, so
                        // the caller's array is left partly filled.
                        if (!(ClassCopyVal.AToB(sourceControlList, ref targetControlList)))
                            throw new InvalidOperationException("AToB Error");
                        output3[j].ControlList = ((ReqMessageSetCusCon.ControlList)targetControlList).Clone();

                    }
                }
            }
        }
    }
}
