/*
 * Converts an SDK set-application-details request into two message-layer requests: a details
 * object filled through a field-name table, and an array of custom-control requests with one slot
 * per custom setting under the scan TypeS settings. Both outputs are ref parameters, so the caller
 * receives any objects created here. One CopyValue instance does the table copy and every
 * per-setting control-list conversion.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class ChangeApplicationDetailsParameter
    {
        #region private constructor
        /// <summary>
        /// Private, so the class is used only through its static conversion method.
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }
        #endregion

        /// <summary>
        /// SDKリクエストパラメーター→メッセージリクエストパラメーター
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <param name="output2"></param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output, ref MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            //（Message SchemaのAdditionalInfoの値）：（SDK RequestのObjectの項目名）
            string[,] vec = {
                //SetApplicationDetails
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                //DetailSetting
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" },
            };

            #region SetApplicationDetails, SetCustomControl
            // A caller-supplied instance is filled in place. Only a null reference gets a new
            // object, which reaches the caller through the ref parameter.
            if (output == null)
            {
                output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }
            CopyValue cv = new CopyValue();
            // The table copy runs before the custom-control pass, so output is filled even when
            // there are no custom settings.
            cv.CopyTo(true, vec, input, output);
            // Every link of the chain is checked. If any link is null, output2 is not assigned and
            // the caller's array stays as it was.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null &&
                    input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array length matches the CustomSetting count, so index i lines up with the
                // source. For example, 3 settings where the second has no ControlList give a
                // length-3 array with output2[1] left null.
                output2 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        cv.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // Passed by ref because AToB may hand back a different object than the new
                        // instance's ControlList.
                        object targetControlList = output2[i].ControlList;
                        //CustomSetting.CustomControlParam.ControlList
                        if (!cv.AToB(sourceControlList, ref targetControlList))
                        {
                            // A failed control-list conversion aborts the whole call, and output
                            // may already have been filled by then.
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The cast requires AToB to have produced a message ControlList. The
                        // clone, not the object AToB returned, is what gets stored.
                        output2[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
            #endregion
        }
    }
}
