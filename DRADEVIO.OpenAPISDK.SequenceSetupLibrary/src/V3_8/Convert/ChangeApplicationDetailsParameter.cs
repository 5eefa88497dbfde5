/*
 * Converts an SDK set-application-details request into two message-side outputs: the details
 * message itself and an array of custom-control messages. ToReqMessage first copies
 * ApplicationRegistration and DetailSetting with a path map through CopyValue.CopyTo, reusing the
 * caller's output object when it is not null. It then walks the scan custom settings and, with the
 * same CopyValue instance, converts each setting's ControlList into its own custom-control entry,
 * so output2 lines up index for index with the custom settings.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ReqSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using AppReqExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using AppReqExtSetCustomControlNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }       
        
        /// <summary>
        /// ReqのSDKパラメーターからMessageパラメーターへの変換
        /// </summary>
        /// <param name="input">インプット　sdk</param>
        /// <param name="output">アウトプット　mfpframework</param>
        public static void ToReqMessage(ReqSetApplicationDetailsNS.ReqSetApplicationDetails input,
            ref AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output,
            ref AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)              
        {
            // Each row pairs a message-side path in the first column with the SDK-side path it
            // comes from.
            string[,] copyMap = {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"},
        	};

            // A caller-supplied output is filled in place rather than replaced; only a null output
            // gets a fresh instance.
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyMap, input, output);

            // When any link of this chain is null, output2 is left exactly as the caller passed
            // it.
            if ((input.DetailSetting != null) &&
                (input.DetailSetting.Scan != null) &&
                (input.DetailSetting.Scan.TypeS != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                // The array is sized to the full custom-setting count: for example, three settings
                // where only the second has a ControlList give an array of three with entries 0
                // and 2 left null.
                output2 = new AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        copyValue.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object targetControlList = output2[i].ControlList;
                        // AToB fills targetControlList by reference; a false result stops the conversion with
                        // an exception instead of leaving a partly filled entry.
                        if (!copyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The converted list is cloned before it is stored, so the entry does not
                        // hold the object that AToB produced.
                        output2[i].ControlList = ((AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
