/*
 * Converts one SDK interface application-registration request into three message-library requests,
 * returned through ref parameters: AppReqExtSetApplication, AppReqExtSetApplicationDetails, and
 * one AppReqExtSetCustomControl per custom setting. The first two are filled by CopyValue.CopyTo
 * from a shared four-row table. The custom-control array is built separately, with CopyValue.AToB
 * applied to each CustomSetting's ControlList. ToResSdkIF maps the set-application response back
 * to the SDK interface ResApplicationRegistration.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// The rows name three message-library types, and the same table is passed for both output
        /// and output2. The ControlList row names the nested path that the custom-control loop
        /// below also walks.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
            { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
            { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
            { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
        };

        private string[,] ResParameterTable =
        {
            { "AppResExtSetApplication.ApplicationRegistration", "ResApplicationRegistration.ApplicationRegistration" },
        };

        public SetApplicationParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref AppReqExtSetApplication output, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            // Callers may pass null for output and output2, in which case fresh instances are
            // created and handed back through ref.
            if (output == null) { output = new AppReqExtSetApplication(); }
            if (output2 == null) { output2 = new AppReqExtSetApplicationDetails(); }

            CopyValue copyValue = new CopyValue();

            // Both table copies use one CopyValue instance, the same one later used for AToB.
            // output3 is never passed to CopyTo.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            copyValue.CopyTo(true, ReqParameterTable, input, output2);

            // Every level of the path must be non-null for output3 to be built; otherwise output3
            // keeps whatever the caller passed in.
            if ((input.DetailSetting != null) &&
                (input.DetailSetting.Scan != null) &&
                (input.DetailSetting.Scan.TypeS != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                // output3 gets one slot per CustomSetting, and a slot whose ControlList is null
                // stays null. For example, with three settings and a null list at index 1,
                // output3[1] is null.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        // This is set before each AToB call on the shared CopyValue.
                        copyValue.bOutFlg = true;
                        object src = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // dst starts as the ControlList of the newly created element, and AToB
                        // returns the converted list through ref.
                        object dst = output3[i].ControlList;
                        // A false return stops the conversion with InvalidOperationException, by
                        // which point output and output2 have already been filled.
                        if (!copyValue.AToB(src, ref dst))//入力用変換        
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The result is cast to the message-library ControlList type, and a clone
                        // of it is stored.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)dst).Clone();
                    }
                }
            }



        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration ToResSdkIF(AppResExtSetApplication input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
    }
}
