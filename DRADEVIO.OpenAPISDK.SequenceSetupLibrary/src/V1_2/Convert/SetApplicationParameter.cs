/*
 * Turns an SDK application registration into up to three request messages, and turns the
 * setApplication reply back into the SDK result. ToReqMessage copies named fields with
 * CopyValue.CopyTo into the application message and the details message, using one table for both.
 * It then builds one custom-control message per custom setting and converts each control list with
 * CopyValue.AToB. The three outputs are passed by reference, so existing objects for the first two
 * are filled in place. ToResSdkIF copies only ApplicationRegistration from the reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using AppReqSetApplication = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication;
using AppReqSetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails;
using AppReqSetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl;
using AppResSetApplication = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the setApplication method
    /// </summary>
    class SetApplicationParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
            {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
            {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
            {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
        };
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            {"AppResExtSetApplication.ApplicationRegistration", "ResApplicationRegistration.ApplicationRegistration"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public SetApplicationParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <param name="output">AppReqExtSetApplication(created in this method)</param>
        /// <param name="output2">AppReqExtSetApplicationDetails(created in this method)</param>
        /// <param name="output3">AppReqExtSetCustomControl(created in this method)</param>
        public void ToReqMessage(ReqApplicationRegistration input, ref AppReqSetApplication output, ref AppReqSetApplicationDetails output2, ref AppReqSetCustomControl[] output3)
        {
            // Caller-supplied objects are reused and only null ones are created, so values set on
            // them beforehand stay unless CopyTo writes those fields.
            if (output == null)
            {
                output = new AppReqSetApplication();
            }
            if (output2 == null)
            {
                output2 = new AppReqSetApplicationDetails();
            }

            CopyValue copyValue = new CopyValue();
            // Both calls get the whole table, whose first column names three different message
            // classes. That includes the deep custom-control row, which is also handled separately
            // below.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            copyValue.CopyTo(true, ReqParameterTable, input, output2);
            // output3 is assigned only when every level down to the CustomSetting array exists;
            // otherwise it is left exactly as the caller passed it.
            if (input.DetailSetting != null && 
                input.DetailSetting.Scan != null && 
                input.DetailSetting.Scan.TypeS != null && 
                input.DetailSetting.Scan.TypeS.CustomSettingList != null && 
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array has one slot per custom setting, and slots whose setting has no
                // control list stay null. Example: three settings with only the second lacking a
                // control list give a length-3 array with output3[1] null.
                output3 = new AppReqSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList  != null)
                    {
                        output3[i] = new AppReqSetCustomControl();
                        // This flag stays set on the shared copyValue for the rest of the call.
                        copyValue.bOutFlg = true;
                        object inObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // The starting target is whatever a new AppReqSetCustomControl holds in
                        // ControlList; AToB may replace it through the ref parameter.
                        object outObj = output3[i].ControlList;
                        // A false result throws and stops the conversion after output and output2
                        // have already been filled.
                        if (!copyValue.AToB(inObj, ref outObj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The result must be the message library's ControlList or the cast throws;
                        // its Clone is what gets stored.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)outObj).Clone();
                    }
                }
            }
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtSetApplication(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResApplicationRegistration ToResSdkIF(AppResSetApplication input)
        {
            ResApplicationRegistration output = new ResApplicationRegistration();

            CopyValue copyValue = new CopyValue();
            // Only ApplicationRegistration is copied from the reply into the fresh SDK result.
            copyValue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }

    }
}
