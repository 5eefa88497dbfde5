/*
 * Converts an SDK set-application-details request into device message objects. A name table drives
 * a generic CopyValue copy of the top-level parts into the details message. Each custom setting's
 * control list under DetailSetting.Scan.TypeS is then converted on its own into a custom-control
 * message. Both outputs are passed by reference, so the caller gets back the objects created or
 * filled here.
 */
using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    /// <summary>
    /// 　Convert ChangeApplicationDetailsParameter class
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }
        #endregion

        #region to SDK Application
        /// <summary>
        /// Convert to SDK Application
        /// </summary>
        public static void ToReqMessage(
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input
                , ref MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output
                , ref MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a message-side name, in the first column, with the SDK-side name, in
            // the second.
            string[,] parameterNames =
            { 
                  {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"} 
                , {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"} 
            };
            // An output supplied by the caller is filled in place; a new one is created only when
            // it is null.
            if (output == null) output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, parameterNames, input, output);

            //DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // There is one slot per custom setting, so output2[j] lines up with
                // CustomSetting[j], and a setting with a null ControlList leaves its slot null. If
                // any link in the chain above is null, output2 is not assigned and keeps the
                // caller's value.
                output2 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int j = 0; j < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; j++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[j].ControlList != null)
                    {
                        output2[j] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                
                        cv.bOutFlg = true;
                        object objA = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[j].ControlList;
                        // objB starts as the new message's own ControlList and is passed by
                        // reference, so AToB can fill or replace it; a false return aborts the
                        // whole conversion.
                        object objB = output2[j].ControlList;
                        if (cv.AToB(objA, ref objB) == false)
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The converted list is cast to the message ControlList type and cloned
                        // before it is stored.
                        output2[j].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)objB).Clone();
                    }
                }
            }
        }
        #endregion
    }
}
