/*
 * Converts an SDK-side ReqSetApplicationDetails request into the two message-layer objects sent
 * for it: an AppReqExtSetApplicationDetails and an array of AppReqExtSetCustomControl.
 * CopyValue.CopyTo first copies the top-level members using a table of paired names. The code then
 * walks the scan custom settings nested under DetailSetting and converts each one's ControlList
 * with CopyValue.AToB into the matching slot of the second array. Both outputs are ref parameters,
 * so the caller's existing objects can be kept or replaced.
 */
using System;
using System.Collections.Generic;
//MessageAPI.dll
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

//SequenceAPI.dll
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert

{
    /// <summary>
    /// ChangeApplicationDetailsParameter
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }
        /// <summary>
        /// function of change parameters(SDK API) to Message
        /// </summary>
        /// <param name="input">parameters of change</param>
        /// <param name="output">AppReqExtSetApplicationDetails</param>
        /// <param name="output2">AppReqExtSetCustomControl[]</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a message-side member name with the SDK-side name it is filled from,
            // and the same CopyValue instance is reused below for the custom controls.
            string[,] sCopyValue = new string[,] {   {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"}
                                                     ,{"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"}
                                                 };

            // A caller-supplied object is filled in place, and only a null reference gets a fresh
            // one.
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }
            CopyValue comClass = new CopyValue();
            comClass.CopyTo(true, sCopyValue, input, output);

            // Any of these nesting levels may be null, and if one is, output2 is left exactly as
            // the caller passed it.
            if (input.DetailSetting != null)
            {
                if (input.DetailSetting.Scan != null)
                {
                    if (input.DetailSetting.Scan.TypeS != null)
                    {
                        if (input.DetailSetting.Scan.TypeS.CustomSettingList != null)
                        {
                            if(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                            {
                                // The array is sized one-to-one with the settings, so three
                                // settings give three slots even if some of them stay empty.
                                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                for (int iCount = 0; iCount < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; iCount++)
                                {
                                    // A setting without a ControlList leaves its slot null, so
                                    // with three settings where the second lacks one, output2[1]
                                    // stays null.
                                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[iCount].ControlList != null)
                                    {
                                        output2[iCount] = new AppReqExtSetCustomControl();
                                        comClass.bOutFlg = true;
                                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[iCount].ControlList;
                                        // AToB takes this by ref, and its returned object, not the
                                        // fresh control's original field, is what gets stored
                                        // below.
                                        object targetControlList = output2[iCount].ControlList;
                                        if (comClass.AToB(sourceControlList, ref targetControlList) == false)
                                        {
                                            // Because output2 is a ref parameter that was already
                                            // assigned, a failure here leaves the caller holding a
                                            // partly filled array.
                                            throw new InvalidOperationException("AToB Error");
                                        }
                                        else
                                        {
                                            output2[iCount].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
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
}
