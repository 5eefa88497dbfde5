/*
 * Spreads one SequenceSetupLibrary ReqApplicationRegistration across three MessageSetup5_2Library
 * request objects, returned through ref parameters. These are the application request, its details
 * request, and one custom control request per custom scan setting. The first two are filled by
 * CopyValue.CopyTo from a shared path table. The custom control lists are copied element by
 * element with CopyValue.AToB and then cloned. One CopyValue instance serves every copy in a call.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// SetApplicationのパラメータをコンバートします。
    /// </summary>
    internal class SetApplicationParameter {
        /// <summary>
        /// コンストラクタです奥
        /// </summary>
        private SetApplicationParameter() {
            // プログラム領域
        }
        /// <summary>
        /// 要求SDKからSDK内管理クラスにコンバートします。
        /// </summary>
        /// <param name="input">要求SDK</param>
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, 
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output,
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
            ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3) {

            // One table serves both CopyTo calls, although its rows name three target types:
            // AppReqExtSetApplication, AppReqExtSetApplicationDetails and
            // AppReqExtSetCustomControl.
            string[,] ParameterTable = {
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },

                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },

                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" },
            };

            // オブジェクト生成
            if (output == null) {
                // Objects are created only when the caller passes null, so a non-null output or
                // output2 is filled in place rather than replaced.
                output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null) {
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            copyValue.CopyTo(true, ParameterTable, input, output2);

            // output3 is assigned only when every link from DetailSetting down to CustomSetting is
            // non-null; otherwise it keeps whatever value the caller passed in.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null) {
                // output3はカスタム設定の個数分AppReqExtSetCustomControlを生成する
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++) {
                    // A setting without a ControlList leaves its slot null. For example, with
                    // three settings where the second lacks a ControlList, output3 has length 3
                    // and output3[1] is null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null) {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // This flag is set again before each AToB call on the shared CopyValue
                        // instance.
                        copyValue.bOutFlg = true;
                        object InputObject = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object OutputObject = output3[i].ControlList as DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList;
                        // AToB takes the target by ref, so OutputObject may be replaced, and the
                        // value read back after the call is what gets cloned. A false result
                        // aborts the whole conversion with InvalidOperationException, leaving the
                        // caller's output3 as a partly filled array.
                        if (copyValue.AToB(InputObject, ref OutputObject) == false) {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // CloneしておかないとシーケンスSDK側でのIF埋込でオブジェクトが参照したままになってしまう
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)OutputObject).Clone() as DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList;
                    }
                }
            }
        }
    }
}
