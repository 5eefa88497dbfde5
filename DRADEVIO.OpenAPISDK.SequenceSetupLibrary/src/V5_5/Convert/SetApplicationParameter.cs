/*
 * Turns one application registration request into up to three outgoing messages: the application
 * message, its details message and an array of custom control messages. The first two are filled
 * through CopyValue.CopyTo from one path table and are created only when the caller passes null.
 * The custom control array is built entry by entry from the scan custom settings through
 * CopyValue.AToB, so all three results reach the caller through ref parameters.
 */
using System;
using App_custom = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using App_details = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetApplicationParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <param name="output">The request message</param>
        /// <param name="output2">The request message</param>
        /// <param name="output3">The request message</param>
        public static void ToReqMessage(Req.ReqApplicationRegistration input, ref App.AppReqExtSetApplication output, ref App_details.AppReqExtSetApplicationDetails output2, ref App_custom.AppReqExtSetCustomControl[] output3)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] 
            {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
            };

            // app
            if (output == null) 
            {
                // A caller may pass an existing message, which is then filled in place rather than
                // replaced.
                output = new App.AppReqExtSetApplication();
            }
            // app_detail
            if (output2 == null)
            {
                // Same rule as above: the details message is created only when none was passed in.
                output2 = new App_details.AppReqExtSetApplicationDetails();
            }

            // One CopyValue instance serves both table copies and the per-entry conversions below.
            CopyValue elem = new CopyValue();
            // app
            elem.CopyTo(true, parameterTable, input, output);
            // app_detail
            elem.CopyTo(true, parameterTable, input, output2);

            // Each link of the nested chain is checked, so a request without scan custom settings
            // leaves output3 exactly as the caller passed it.
            if (input.DetailSetting != null && 
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // app_custom
                output3 = new App_custom.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                // The array length always equals the number of custom settings. For example, three
                // settings give three slots, and a slot whose setting has no ControlList stays
                // null.
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null )
                    {
                        output3[i] = new App_custom.AppReqExtSetCustomControl();
                        // The flag is set on every pass, before each AToB call.
                        elem.bOutFlg = true;
                        object inputObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // outputObj starts as the new message's own ControlList and is passed by
                        // ref, so AToB can replace it. The result is read from outputObj, not from
                        // output3[i].
                        object outputObj = output3[i].ControlList;

                        // A failed conversion stops the whole method, and any slots already filled
                        // stay in output3.
                        if(!elem.AToB(inputObj, ref outputObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The cast expects AToB to have left an App_custom.ControlList in
                        // outputObj; its clone becomes the stored list.
                        output3[i].ControlList = 
                            ((App_custom.ControlList)outputObj).Clone();
                    }
                }
            }
        }
    }
}
