using System;
using System.Collections.Generic;
#if DEBUG
#endif
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using ControlList_REQ = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList;

    class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        ///  ReqSetApplicationDetailsパラメータ変換
        /// </summary>
        ///  
        /// <param name="input">SDK-MSG変換前パラメータデータ</param> 
        /// <param name="output">SDK-MSG変換後パラメータデータ</param> 
        /// 
        /// <returns>なし</returns> 
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            string[,] keyMap ={
                                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"},
                             };
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }

            //パラメータ変換
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, keyMap, input, output);

            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();

                        copyValue.bOutFlg = true;
                        object cpInput = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object cpOutput = output2[i].ControlList;
                        if (!copyValue.AToB(cpInput, ref cpOutput))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        output2[i].ControlList = ((ControlList_REQ)cpOutput).Clone();
                    }
                }
            }
        }
    }
}
