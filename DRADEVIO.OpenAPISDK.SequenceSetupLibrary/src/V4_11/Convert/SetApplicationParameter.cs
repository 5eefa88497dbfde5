/*
 * Splits one SDK application-registration request into three MessageSetup5_2 requests:
 * SetApplication, SetApplicationDetails and one SetCustomControl per scan custom setting.
 * ToReqMessage fills the first two from a shared path table through a single CopyValue instance,
 * creating them if the caller passes null. It then walks
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting to build the custom-control array with
 * CopyValue.AToB. Results come back through ref parameters rather than a return value.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetApplication要求・応答メッセージポインタ生成クラス
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private SetApplicationParameter()
        {
        }
       
        /// <summary>
        /// SetApplication要求メッセージポインタを生成する。
        /// </summary>
        /// <param name="input">要求引数</param>
        /// <param name="output">SetApplication要求メッセージ</param>
        /// <param name="output2">SetApplicationDetails要求メッセージ</param>
        /// <param name="output3">SetCustomControl要求メッセージ配列</param>
        public static void ToReqMessage(ReqApplicationRegistration input,
          ref AppReqExtSetApplication output,     ref AppReqExtSetApplicationDetails output2, 
          ref AppReqExtSetCustomControl[] output3 )
        {
            // One table serves all three targets, with rows for AppReqExtSetApplication,
            // AppReqExtSetApplicationDetails and AppReqExtSetCustomControl side by side. The same
            // table is passed for both output and output2.
            string[,] ParameterTable = new string[,]{
                                            {"AppReqExtSetApplication.RegistrationType",
                                             "ReqApplicationRegistration.RegistrationType"},
                                            {"AppReqExtSetApplication.ApplicationRegistration",
                                             "ReqApplicationRegistration.ApplicationRegistration"},
                                            {"AppReqExtSetApplication.SolutionKey",
                                             "ReqApplicationRegistration.SolutionKey"},
                                            {"AppReqExtSetApplicationDetails.DetailSetting",
                                             "ReqApplicationRegistration.DetailSetting"},
                                            {"AppReqExtSetCustomControl.ControlList",
                                             "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
                                            };
            // An object the caller passes in is filled in place; only a null reference is replaced
            // with a new instance, which the caller then receives through ref.
            if (null == output)
            {
                output = new AppReqExtSetApplication();
            }
            if (null == output2)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            // One CopyValue is reused for both table copies and for every AToB call below.
            CopyValue cp = new CopyValue();
            cp.CopyTo(true, ParameterTable, input, output);
            cp.CopyTo(true, ParameterTable, input, output2);

            // Every level of the scan custom-setting path is null-checked. If any level is null,
            // output3 is left exactly as the caller passed it, which may be null.
            if (input.DetailSetting != null)
            {
                if (input.DetailSetting.Scan != null)
                {
                    if (input.DetailSetting.Scan.TypeS != null)
                    {
                        if( input.DetailSetting.Scan.TypeS.CustomSettingList != null)
                        {
                            if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                            {
                                // The array length equals the number of CustomSetting entries; for
                                // example, three custom settings give a three-slot array. This
                                // array replaces whatever the caller passed.
                                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                for (int idx = 0; idx < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; idx++)
                                {
                                    // An entry without a ControlList leaves its slot null. For
                                    // settings [A, no list, C], the array becomes [control, null,
                                    // control].
                                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx].ControlList != null)
                                    {
                                        output3[idx] = new AppReqExtSetCustomControl();
                                        // bOutFlg is set to true on the shared CopyValue before
                                        // each AToB call.
                                        cp.bOutFlg = true;
                                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx].ControlList;
                                        object targetControlList = output3[idx].ControlList;
                                        // AToB receives the target by ref and may replace it, so
                                        // the result is read back from targetControlList rather
                                        // than from output3[idx].ControlList.
                                        if (!cp.AToB(sourceControlList, ref targetControlList))
                                        {
                                            // A false return from AToB aborts the whole conversion
                                            // with InvalidOperationException. By then output and
                                            // output2 have already been filled, and earlier array
                                            // slots stay set.
                                            throw new InvalidOperationException("AToB Error");
                                        }
                                        // The converted object is cast to the message ControlList
                                        // type, and its Clone() result is stored on the new
                                        // custom-control message.
                                        output3[idx].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                                    }
                                }
                            }
                        } 
                    }
                }
            }
        }
    }
}
