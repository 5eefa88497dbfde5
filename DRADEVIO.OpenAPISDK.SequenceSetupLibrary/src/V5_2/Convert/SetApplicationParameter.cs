/*
 * Splits one SDK application registration request into three 5.2 messages: the setting message,
 * the details message, and one custom-control message per custom scan setting. A single path table
 * holds rows for all three message types, told apart by the type name that starts the first
 * column. It is passed to CopyValue.CopyTo for the first two outputs. The custom-control list is
 * built separately, element by element, through CopyValue.AToB.
 */
using System;
using System.Collections.Generic;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// application registration/unregistration command parameter convert class
    /// </summary>
    internal class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <param name="output">request setting message</param>
        /// <param name="output2">request detail message</param>
        /// <param name="output3">request custom control message list</param>
        public static void ToReqMessage(
            SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
            ref MessageSetup52IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output,
            ref MessageSetup52IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
            ref MessageSetup52IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3
            )
        {
            // The last row reaches deep into the SDK object, down to
            // DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList. The loop below
            // handles those control lists one by one.
            string[,] parameterTable = new string[,]
            {
                //Settings
                {"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey","ReqApplicationRegistration.SolutionKey"},
                //Details
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"},
                //Custom control
                {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // The caller may pass existing objects through ref. Only a null output is replaced, so
            // a supplied message is filled in place.
            if (output == null)
            {
                output = new MessageSetup52IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new MessageSetup52IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }
            // One CopyValue instance serves both table copies and the AToB calls below, so its
            // bOutFlg setting stays on the instance between uses.
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, output);
            // The same table is handed to the details message, whose rows begin with
            // AppReqExtSetApplicationDetails.
            copy.CopyTo(true, parameterTable, input, output2);

            // Every link of the path is checked before use. If any link is null, output3 is left
            // exactly as the caller passed it.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array has one slot for each CustomSetting. For example, three settings give
                // a three-element array, even if some slots stay null.
                output3 = new MessageSetup52IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int loop = 0; loop < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; loop++)
                {
                    // A setting without a ControlList leaves its slot null. With settings [A,
                    // null-list, C], slots 0 and 2 are filled and slot 1 stays null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ControlList != null)
                    {
                        output3[loop] = new MessageSetup52IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        
                        // The flag is set on the shared instance before each AToB call.
                        copy.bOutFlg = true;
                        object fromobj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ControlList;
                        object toobj = output3[loop].ControlList;
                        // AToB fills toobj through ref. A false result stops the conversion with
                        // an exception, after output and output2 have already been assigned to the
                        // caller's references.
                        if (copy.AToB(fromobj, ref toobj) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The filled object is cast back to the 5.2 ControlList type, and its
                        // Clone() result is what gets stored in the message.
                        output3[loop].ControlList = ((MessageSetup52IF.AppReqExtSetCustomControlNS.ControlList)toobj).Clone();
                    }
                }
            }
        }
    }
}
