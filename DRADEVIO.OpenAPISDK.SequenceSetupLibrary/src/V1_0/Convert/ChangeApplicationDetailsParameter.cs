/*
 * Converts a library-side application-details request into the message-side request, plus one
 * custom-control message per custom scan setting. One CopyValue pass copies the top-level members
 * listed in the parameter table. The same CopyValue instance then converts each setting's
 * ControlList through AToB. The second output array is replaced only when the full path down to
 * the custom settings is present.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Each row pairs a message-side member path with the library-side path of the same member
        /// name.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
            {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"},
        };
        /**
        * <summary>
        * SDKSequenceSetupLibraryの引数をSDKMessage::ChangeApplicationDetailsの引数に変換します。<br/>
        * </summary>
        * 
        * <param name="input">[I]引数</param>
        * <param name="output">[O]引数</param>
        * <param name="output2">[O]引数</param>
        * 
        * <exception cref="System.InvalidOperationException">バージョン設定異常を検出</exception>
        * <exception cref="System.InvalidOperationException">AtoB変換異常</exception>
        * <exception cref="System.InvalidOperationException">BtoA変換異常</exception>
        */
        public void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref  AppReqExtSetCustomControl[] output2)
        {
            //出力用のSDKメッセージの引数作成 
            if (output == null)
            {
                // A caller-supplied instance is reused rather than replaced.
                output = new AppReqExtSetApplicationDetails();
            }
          
            // reqSetApplicationsDetailsのCopyTo
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, output);


            // If any link from DetailSetting down to the CustomSetting array is null, output2 is
            // left exactly as the caller passed it.
            if (input.DetailSetting != null 
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array length matches the setting count. For three settings where the second
                // has a null ControlList, output2 has length 3 and output2[1] stays null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();

                        copyValue.bOutFlg = true;
                        object input_CustomSetting = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object output_ControlList = output2[i].ControlList;
                        // AToB receives the new instance's current ControlList by ref and may
                        // replace it. A false return aborts the whole conversion with an
                        // exception, leaving output2 partly filled.
                        if (!copyValue.AToB(input_CustomSetting, ref output_ControlList))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The cast throws InvalidCastException if AToB produced a different type.
                        // The Clone result, not the converted object itself, is stored.
                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)output_ControlList).Clone();
                    }
                }
            }

        }
    }
}
