/*
 * Splits one SDK interface application-registration request into three message-library outputs:
 * the application message, its details message and an array of custom-control messages. One name
 * table covers all three. The first two outputs are filled by two CopyValue.CopyTo calls that
 * share that table. The custom-control array is built separately: it walks the scan custom
 * settings and converts each ControlList with CopyValue.AToB. Results come back through ref
 * parameters instead of a return value.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetApplicationParameter() { }

        /// <summary>
        /// AppReqExtSetApplication AppReqExtSetApplicationDetailsに変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetApplication AppReqExtSetApplicationDetails</param>
        /// <param name="output">AppReqExtSetApplication</param>
        /// <param name="output2">AppReqExtSetApplicationDetails</param>
        /// <param name="output3">AppReqExtSetCustomControl[]</param>
        public static void ToReqMessage(ReqApplicationRegistration input, ref AppReqExtSetApplication output, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = 
            {
                {"AppReqExtSetApplication.RegistrationType",                      "ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration",               "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey",                           "ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting",                  "ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList",                         "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // A caller may pass in existing objects for the first two outputs. Only a null output
            // is replaced with a new instance, so CopyTo never receives a null target.
            if (output == null)
            {
                //出力値設定
                output = new AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                //出力値設定
                output2 = new AppReqExtSetApplicationDetails();
            }
            
            CopyValue cls = new CopyValue();
            // The whole table goes to both calls. The application message and the details message
            // each receive the same five rows, and the order is application first, then details.
            cls.CopyTo(true, ParameterTable, input, output);
            cls.CopyTo(true, ParameterTable, input, output2);

            // Each link of the chain from DetailSetting down to CustomSetting is checked before
            // use. If any link is null, output3 is left exactly as the caller passed it.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null
                 && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array length follows CustomSetting. For example, three custom settings give
                // an array of three, even when some of them have no ControlList.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // An entry whose ControlList is null is skipped and stays null in output3. So
                    // with three settings where only the second has no ControlList, output3 is
                    // [control, null, control].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        //コントロールリストの変換
                        output3[i] = new AppReqExtSetCustomControl();
                        // The flag is set on the shared CopyValue instance before each AToB call.
                        // It stays set for any later use of cls in this method.
                        cls.bOutFlg = true;

                        object srcObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object tgtObj = output3[i].ControlList;

                        // AToB writes its result through tgtObj. A false return stops the whole
                        // conversion with an InvalidOperationException, and output3 stays partly
                        // filled up to that index.
                        if (!cls.AToB(srcObj, ref tgtObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The AToB result is cast to the message-library ControlList, and its
                        // Clone() is stored instead of tgtObj itself.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)tgtObj).Clone();
                    }
                }
            }
        }
    }
}
