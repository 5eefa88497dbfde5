/*
 * Converts GetApplicationDetails requests and responses between SDK and message types.
 * ToReqMessage maps the application registration into the request message. ToResSdkIF maps
 * registration and detail setting from the main response, then merges an array of custom control
 * responses into the scan custom settings, pairing entries by index. Each control list goes
 * through AToB on the same CopyValue and is stored as a clone.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// GetApplicationDetails要求・応答変換クラス
    /// </summary>
    class GetApplicationDetailsParameter
    {
        String[,] ReqParameterTable = new String[,]
        {
            {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
        };

        /// <summary>
        /// Two members are mapped here; the custom control lists come from the second argument of
        /// ToResSdkIF instead.
        /// </summary>
        String[,] ResParameterTable = new String[,]
        {
            {"AppResExtGetApplicationDetails.ApplicationRegistration","ResGetApplicationDetails.ApplicationRegistration"},
            {"AppResExtGetApplicationDetails.DetailSetting","ResGetApplicationDetails.DetailSetting"}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetApplicationDetailsParameter()
        {

        }

        /// <summary>
        /// 要求GetApplicationDetailsパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(true,ReqParameterTable,input, output);
            return output;
        }

        /// <summary>
        /// UseCaseを利用するアプリ返却 GetApplicationDetailsパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input ,
            MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            //要求元アプリ返却
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new ResGetApplicationDetails();

            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(false, ResParameterTable, input, output);

            //カスタムコントロールリストを作る
            if (input2 != null)
            {
                // Each level down to CustomSettingList is created if CopyTo left it null, so the
                // loop below can reach the CustomSetting array.
                if(output.DetailSetting == null)
                {
                    output.DetailSetting = new DetailSetting();
                }
                if(output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Scan();
                }
                if(output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }
                if(output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }

                // The loop counts custom settings, not input2 entries. input2[ii] feeds the ii-th
                // setting, so with three settings input2[2] supplies the third setting's control
                // list.
                for (int ii = 0; ii < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ii++)
                {
                    // A null entry, or one with no ControlList, leaves that setting as CopyTo
                    // produced it.
                    if (input2[ii] != null &&input2[ii].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii] = new CustomSetting();
                        }

                        // Any list CopyTo placed here is discarded, so the custom control response
                        // decides the final ControlList.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList = new ControlList();
                        // bOutFlg2 is set before each AToB; SetApplicationParameter sets bOutFlg
                        // instead.
                        cvObj.bOutFlg2 = true;
                        Object tObj = input2[ii].ControlList;
                        Object oObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList;
                        // AToB receives the target by ref and can replace it, so the result is
                        // read back from oObj. A false return aborts the conversion with
                        // InvalidOperationException.
                        if (!cvObj.AToB(tObj, ref oObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The setting keeps a clone of the converted object, cast to the SDK
                        // ControlList type.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList = ((ControlList)oObj).Clone();
                    }
                }
            }

            return output;
        }
    }
}
