/*
 * Converts one application registration request into a registration message, a details message and
 * an array of custom-control messages. The first two are allocated only when the caller passes
 * null, and CopyTo fills them from one shared path table. The array is then built by walking the
 * request's custom setting list and converting each control list with AToB on the same CopyValue
 * instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// アプリケーション登録メッセージ変換クラス
    /// </summary>
    internal class SetApplicationParameter
    {
        /// <summary>
        /// コンストラクタ（インスタンス化不可）
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// アプリケーション登録メッセージ変換関数
        /// </summary>
        /// <param name="input">アプリケーション登録リクエストメッセージ</param>
        /// <param name="output">アプリケーション登録メッセージ_情報登録</param>
        /// <param name="output2">アプリケーション登録メッセージ_設定</param>
        /// <param name="output3">アプリケーション登録メッセージ_カスタム画面項目設定</param>
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, 
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output, 
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, 
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // Each row pairs a path on an outgoing message type with a path on the request, and
            // both CopyTo calls receive the whole table.
            string[,] CopyPairList = new string[,]{
            {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"}, 
            {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"}, 

            {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"}, 

            {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}, 
            
            };

            // Allocated only when null, so a caller-supplied instance is reused rather than
            // replaced; the same holds for output2 below.
            if (output == null)
            {
                output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }

            if (output2 == null)
            {
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue copyVal = new CopyValue();

            copyVal.CopyTo(true, CopyPairList, input, output);
            copyVal.CopyTo(true, CopyPairList, input, output2);

            //リクエストパラメーターのDetailSetting.Scan.TypeS.CustomSettingList.CustomSettingが存在する場合、
            //AppReqExtSetCustomControlを生成する。
            if (input.DetailSetting != null &&
                    input.DetailSetting.Scan != null &&
                    input.DetailSetting.Scan.TypeS != null &&
                    input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                    input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Replaces whatever array the caller passed and is sized to the custom setting
                // count; when any link in the null checks above is missing, output3 is left
                // exactly as passed in.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Entries whose ControlList is null stay null: with three settings where the
                    // second has none, output3 ends as [object, null, object].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        copyVal.bOutFlg = true;

                        object objAllMessageInput = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object objAllMessageOutput = output3[i].ControlList;

                        // A failed conversion aborts the method after output3 has already been
                        // assigned through ref, so the caller sees a partly filled array.
                        if (copyVal.AToB(objAllMessageInput, ref objAllMessageOutput) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }

                        // AToB takes the boxed reference by ref and may replace it, so the result
                        // is read back from objAllMessageOutput, cast to the message's ControlList
                        // type and cloned before storing.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)objAllMessageOutput).Clone();
                    }
                }
            }
        }
    }
}
