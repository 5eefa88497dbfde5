/*
 * Splits one SDK application registration request into three message parts and converts the
 * registration response back. ToReqMessage fills an AppReqExtSetApplication and an
 * AppReqExtSetApplicationDetails from the same mapping table, creating either one only when the
 * caller passes null. It also builds one AppReqExtSetCustomControl per custom scan setting by
 * converting that setting's ControlList with AToB. ToResSdkIF maps the registration from the
 * response into ResApplicationRegistration.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// SetApplication要求変換クラス
    /// </summary>
    class SetApplicationParameter
    { 
        /// <summary>
        /// One table serves both request targets. Its rows name three message types,
        /// SetApplication, SetApplicationDetails and SetCustomControl, and all of them map from
        /// ReqApplicationRegistration paths.
        /// </summary>
        string[,] ReqParameterTable =
		{
			{"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"},
			{"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"},
			{"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"},
            {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
		};

        string[,] ResParameterTable =
        {
            {"AppResExtSetApplication.ApplicationRegistration","ResApplicationRegistration.ApplicationRegistration"}
        };
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetApplicationParameter()
        {
        }
        
        /// <summary>
        /// SetApplicationパラメータ作成
        /// </summary>
        public void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2 , ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // The outputs are ref parameters, so a caller may pass objects to be filled in place.
            // Only null ones are replaced with new instances, which the caller then receives.
            if (output == null)
            {
                output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }
            CopyValue cvObj = new CopyValue();

            cvObj.CopyTo(true,ReqParameterTable,input, output);
            cvObj.CopyTo(true,ReqParameterTable,input, output2);

            //カスタムコントロールリストを作る
            if(input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // This is reached only when the whole path down to the CustomSetting array is
                // non-null; otherwise output3 keeps whatever the caller passed. The array has one
                // slot per custom setting, so three settings give three slots, and a setting whose
                // ControlList is null leaves its slot null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int ii = 0; ii < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ii++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList != null)
                    {
                        output3[ii] = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // bOutFlg is set on the shared CopyValue before each AToB; the response
                        // side of GetApplicationDetailsParameter uses bOutFlg2 instead.
                        cvObj.bOutFlg = true;
                        Object tObj =input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList;
                        // oObj starts as the new message object's ControlList and is passed by
                        // ref, so AToB can replace it and the result is read back from oObj. A
                        // false return throws InvalidOperationException, and because output3 is a
                        // ref parameter, the caller already holds the slots filled before that
                        // point.
                        Object oObj = output3[ii].ControlList;
                        if (!cvObj.AToB(tObj, ref oObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // Each slot stores a clone of the converted list, cast to the message-side
                        // ControlList type.
                        output3[ii].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)oObj).Clone();
                    }
                }
            }
        }

        /// <summary>
        /// UseCaseを利用するアプリ返却 SetApplicationパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();
                
            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(false, ResParameterTable, input, output);
            
            return output;
        }
    }
}
