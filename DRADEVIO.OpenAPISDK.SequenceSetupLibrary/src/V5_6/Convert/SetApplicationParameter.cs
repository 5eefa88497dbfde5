/*
 * Splits one public application-registration request into three internal messages: a
 * set-application message, a details message, and an array of custom-control messages with one
 * slot per scan custom setting. The first two are filled from one shared path table by
 * CopyValue.CopyTo. The array is built by walking the nested CustomSetting list and passing each
 * ControlList through CopyValue.AToB. Results come back through ref parameters, so the caller
 * keeps whatever was written before any exception.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// アプリケーション設定パラメータ
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetApplicationParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static void ToReqMessage(
            ReqApplicationRegistration              input
          , ref AppReqExtSetApplication             output
          , ref AppReqExtSetApplicationDetails      output2
          , ref AppReqExtSetCustomControl[]         output3)
        {
            // The rows name three different output types, and this one table is handed to both
            // CopyTo calls below. The last row names the nested ControlList path that the loop
            // converts element by element.
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" },
            };

            // An object passed in by the caller is reused and filled in place. A new one is
            // created only when the argument is null.
            if(output == null) output = new AppReqExtSetApplication();
            if(output2 == null) output2 = new AppReqExtSetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, dicCntrl, input, output);
            copyValue.CopyTo(true, dicCntrl, input, output2);

            //customsetting分コピー
            if (input.DetailSetting != null) { 
                if(input.DetailSetting.Scan != null) { 
                    if(input.DetailSetting.Scan.TypeS != null) { 
                        if(input.DetailSetting.Scan.TypeS.CustomSettingList != null) { 
                            if(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null) { 
                                // output3 is replaced only when every link of the chain is
                                // non-null; otherwise it keeps what the caller passed. Its length
                                // equals the CustomSetting count. For example, with three settings
                                // where the second has a null ControlList, output3 gets three
                                // slots and slot 1 stays null.
                                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                for(int i=0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++) { 
                                    if(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null) {
                                        output3[i] = new AppReqExtSetCustomControl();
                                        copyValue.bOutFlg = true;
                                        object InObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                                        object OutObj = output3[i].ControlList;
                                        // AToB receives the public ControlList and the message's
                                        // current ControlList by ref. A false return aborts the
                                        // whole conversion after output, output2 and any earlier
                                        // output3 slots are already written.
                                        if (!copyValue.AToB(InObj, ref OutObj))
                                        {
                                            throw new System.InvalidOperationException("AToB Error");
                                        }
                                        // The object left in OutObj is cast to the message-library
                                        // ControlList, and its Clone() result, not OutObj itself,
                                        // is stored.
                                        output3[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)OutObj).Clone();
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
