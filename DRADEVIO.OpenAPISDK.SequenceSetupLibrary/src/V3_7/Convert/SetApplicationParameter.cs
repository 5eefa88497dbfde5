/*
 * Spreads one SDK application-registration request across three message objects: the application
 * message, its details message, and an array of custom-control messages. The first two are filled
 * by the table copy from one shared path table. The array is built by hand from the nested scan
 * custom-setting list, one element per custom setting.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetApplicationParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetApplicationParameter() { }

        #endregion

        /// <summary>
        /// All three outputs are passed by reference so this method can create them. output3 is
        /// replaced only when the whole nested custom-setting chain in the input is present.
        /// Otherwise it keeps whatever the caller passed in.
        /// </summary>
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] ParameterTable = { 
		        {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
		        {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
		        {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
		        {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
		        {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // The first two outputs are created only when the caller passes null, so a caller can
            // also hand in pre-built objects for the copy to fill.
            if (output == null)
            {
                output = new OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue Copier = new CopyValue();

            // The same five-row table is used for both outputs. Rows are prefixed by the target
            // type's name, so each call can only match the rows written for its own target.
            Copier.CopyTo(true, ParameterTable, input, output);
            Copier.CopyTo(true, ParameterTable, input, output2);

            // The chain is checked step by step, from DetailSetting down to the CustomSetting
            // array, so that a missing level skips the custom-control output instead of throwing.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array is sized to the number of custom settings. For example, three settings
                // give a three-element array whose indexes line up with the input.
                output3 = new OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A setting with a null ControlList leaves its slot null. For example, if only
                    // setting 1 of three lacks a list, the result is [object, null, object].
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        // The copier's flag is set before every element is copied.
                        Copier.bOutFlg = true;
                        Object objA = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        Object objB = (Object)output3[i].ControlList;
                        // objB starts as the fresh element's own ControlList and is passed by
                        // reference, so AToB can fill it or replace it. A false result aborts the
                        // whole conversion with an InvalidOperationException.
                        if (!Copier.AToB(objA, ref objB))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The copied list is cast back to the message ControlList type and cloned
                        // before it is stored. A different runtime type would throw
                        // InvalidCastException.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)objB).Clone();
                    }
                }
            }
        }
    }
}
