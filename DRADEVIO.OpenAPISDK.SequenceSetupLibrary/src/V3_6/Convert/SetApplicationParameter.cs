/*
 * Builds the three request messages for registering an application from one
 * ReqApplicationRegistration. A single CopyValue instance fills the two single messages from one
 * shared path table. The same instance then walks the input's nested scan settings and converts
 * each custom setting's control list into the custom-control array. All three outputs are ref
 * parameters, so objects the caller passes in are filled in place rather than replaced.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Convert클래스(SetApplication)
    /// </summary>
    class SetApplicationParameter
    {
        #region コンストラクタ
        /// <summary>
        /// SetApplicationParameterクラスのデフォルトコンストラクタ
        /// </summary>
        private SetApplicationParameter()
        {
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ユーザーに公開されているSOAP通信に必要なメッセージを作成します。
        /// </summary>
        /// <param name="input">メッセージを作成する元データ(ReqApplicationRegistration)</param>
        /// <param name="output">作成されたメッセージ(AppReqExtSetApplication)</param>
        /// <param name="output2">作成されたメッセージ(AppReqExtSetApplicationDetails)</param>
        /// <param name="output3">作成されたメッセージ(AppReqExtSetCustomControl)</param>
        public static void ToReqMessage(ReqApplicationRegistration input,
            ref AppReqExtSetApplication output,
            ref AppReqExtSetApplicationDetails output2,
            ref AppReqExtSetCustomControl[] output3)
        {
            // Each row pairs a destination member path with the input member path it comes from.
            // The same table goes to both CopyTo calls, so it includes rows for all three outputs.
            string[,] def = new string[,] {
                {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // Objects the caller already supplied are kept and filled, and only null ones are
            // replaced with new, empty messages; output3 gets no such default.
            if (output == null)
            {
                output = new AppReqExtSetApplication();
            }

            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            CopyValue lclassCommon = new CopyValue();
            lclassCommon.CopyTo(true, def, input, output);
            lclassCommon.CopyTo(true, def, input, output2);

            // If any link from DetailSetting down to CustomSetting is null, output3 is left as the
            // caller passed it, which may be null.
            if (input.DetailSetting != null)
            {
                if (input.DetailSetting.Scan != null)
                {
                    if (input.DetailSetting.Scan.TypeS != null)
                    {
                        if (input.DetailSetting.Scan.TypeS.CustomSettingList != null)
                        {
                            if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                            {
                                // The array is replaced with one slot per custom setting. A
                                // setting whose ControlList is null leaves its slot null: with
                                // three settings where the second lacks a list, slots 0 and 2 hold
                                // messages and slot 1 stays null.
                                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                                {
                                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                                    {
                                        output3[i] = new AppReqExtSetCustomControl();
                                        // The flag is set again before every conversion on the
                                        // CopyValue instance that the CopyTo calls above also
                                        // used.
                                        lclassCommon.bOutFlg = true;
                                        object ObjA = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                                        object ObjB = output3[i].ControlList;
                                        // ObjB starts as the new message's ControlList and is
                                        // passed by ref, so the converted value comes back through
                                        // it. A false result throws and ends the whole method,
                                        // with earlier slots already filled.
                                        if (lclassCommon.AToB(ObjA, ref ObjB) == false)
                                        {
                                            throw new System.InvalidOperationException("AToB Error");
                                        }

                                        // The cast expects AToB to have produced this message
                                        // library's ControlList type, and the clone, not ObjB
                                        // itself, is stored.
                                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)ObjB).Clone();
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }
        #endregion
    }
}
