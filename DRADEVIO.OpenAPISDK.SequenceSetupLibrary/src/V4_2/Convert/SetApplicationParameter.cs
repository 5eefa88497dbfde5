/*
 * Converts one SDK application-registration request into up to three request messages: an
 * application message, a details message and one custom-control message per scan custom setting.
 * One parameter table drives CopyValue.CopyTo for the first two outputs. The same CopyValue
 * instance then converts each custom setting's ControlList through AToB. Outputs are passed by
 * ref: null application and details outputs are created here, while output3 is replaced only when
 * the whole DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting path is non-null, and is
 * otherwise left as the caller passed it.
 */
using System;
using System.Collections.Generic;
using reqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using messageReqApp = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using messageReqDetail = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using messageReqCustom = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// "SetApplication" Parameter sets
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// "SetApplication" Sets message class
        /// </summary>
        public static void ToReqMessage(reqSdk.ReqApplicationRegistration input,
            ref messageReqApp.AppReqExtSetApplication output,
            ref messageReqDetail.AppReqExtSetApplicationDetails output2,
            ref messageReqCustom.AppReqExtSetCustomControl[] output3)
        {
            string[,] ParameterTable =
                 {
                     #region NOTE
                     /* parameter table
                      * 
                      * 
                      *  [Data Structure]
                      *  {SetApplicationSDK parameter,SetApplication API parameter}
                      * 
                      *  [Description]
                      *  Parameter tables of the SetApplicationDetails API, Output is the AppReqExtSetApplication and the AppReqExtSetApplicationDetails.
                      *  (The first column of the table means the SetApplicationDetails API output parameter.)
                      *  (The second column of the table means the SetApplicationDetails API input parameter.)
                      * 
                      */
                     #endregion

                     {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                     {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                     {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                     {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                     {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
                 };

            // An output the caller already supplied is kept and filled in place, not replaced.
            if (output == null)
            {
                output = new messageReqApp.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new messageReqDetail.AppReqExtSetApplicationDetails();
            }

            CopyValue copy = new CopyValue();

            /* Copy */
            copy.CopyTo(true, ParameterTable, input, output);
            // The whole table, including rows for the other message types, is passed again for the
            // details message.
            copy.CopyTo(true, ParameterTable, input, output2);

            /* Copy custom control lists */
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array is sized to the custom-setting count, so three settings give three
                // slots. A setting whose ControlList is null leaves its slot null, so readers of
                // output3 must allow null entries.
                output3 = new messageReqCustom.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length;i++ )
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new messageReqCustom.AppReqExtSetCustomControl();
                        copy.bOutFlg = true;


                        object source = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // destination starts as the new message's ControlList and goes to AToB by
                        // ref, so AToB may replace it. The converted value is read back from this
                        // local, not from output3[i].
                        object destination = output3[i].ControlList;


                        // A false result aborts the conversion. Because the parameters are ref,
                        // the caller still sees the outputs already filled and any slots of
                        // output3 set before the failure.
                        if (!copy.AToB(source, ref destination))           throw new InvalidOperationException("AToB Error");
                        // If AToB returns anything other than a message ControlList, this cast
                        // throws InvalidCastException. The slot stores the Clone of the converted
                        // list.
                        output3[i].ControlList = ((messageReqCustom.ControlList)destination).Clone();
                    }
                }
            }
        }
    }
}
