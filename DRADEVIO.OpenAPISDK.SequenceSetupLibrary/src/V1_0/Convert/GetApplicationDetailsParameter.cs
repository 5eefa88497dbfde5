/*
 * Converts a get-application-details exchange. ToReqMessage fills the request message through the
 * table. ToResSdkIF first copies ApplicationRegistration and DetailSetting from the main response.
 * When a separate array of custom-control responses is supplied, it then walks down
 * DetailSetting.Scan.TypeS.CustomSettingList, creating each missing level. It copies each
 * element's ControlList into the matching CustomSetting slot with AToB. The array is matched to
 * the slots by index, so element i of input2 belongs to CustomSetting[i].
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// パラメータ変換クラス（アプリケーションの詳細情報取得・取得時）
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtGetApplicationDetails.ApplicationRegistration"                                        , "ReqGetApplicationDetails.ApplicationRegistration"},
};

        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtGetApplicationDetails.ApplicationRegistration"                                        , "ResGetApplicationDetails.ApplicationRegistration"},
{"AppResExtGetApplicationDetails.DetailSetting"                                                  , "ResGetApplicationDetails.DetailSetting"},
         };

        #region " public methods "     
        public AppReqExtGetApplicationDetails  ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {

            AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = new AppReqExtGetApplicationDetails();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, ReqParameterTable, input, appReqExtGetApplicationDetails);

            return appReqExtGetApplicationDetails;
        }

        /// <summary>
        /// input2 may be null; the result then holds only what CopyTo copied from input.
        /// </summary>
        public SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input,
                                                                                                      AppResExtGetCustomControl[]    input2)
        {
            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails = new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ResParameterTable, input, resGetApplicationDetails);

            if (input2 != null)
            {
                // Each missing level of the path is created so the loop below can dereference
                // DetailSetting.Scan.TypeS.CustomSettingList directly; levels already filled by
                // CopyTo are kept.
                if (resGetApplicationDetails.DetailSetting == null)
                {
                    resGetApplicationDetails.DetailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (resGetApplicationDetails.DetailSetting.Scan == null)
                {
                    resGetApplicationDetails.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (resGetApplicationDetails.DetailSetting.Scan.TypeS == null)
                {
                    resGetApplicationDetails.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // コントロールバーの設定の設定
                for (int i = 0; i < resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // The loop is bounded by the CustomSetting array, not by input2. Slots whose
                    // input2 element or its ControlList is null are left as they are. For example,
                    // with three slots and input2[1].ControlList null, slots 0 and 2 get new
                    // control lists and slot 1 keeps what CopyTo gave it.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A fresh ControlList replaces any list CopyTo placed in the slot, so the
                        // control data comes from input2 alone.
                        resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList
                            = new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // bOutFlg2 is set on this CopyValue before every AToB call;
                        // SetApplicationParameter sets bOutFlg instead on its request path.
                        cv.bOutFlg2 = true;
                        object fromObj = input2[i].ControlList;
                        object toObj = resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB takes the target by ref as an object, so the result is read back
                        // from toObj. A false return aborts the whole conversion with
                        // InvalidOperationException.
                        if (!cv.AToB(fromObj, ref toObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The slot keeps a Clone of the converted list, not toObj itself.
                        resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)toObj).Clone();
                    }
                }
            }

            return resGetApplicationDetails;
        }

        #endregion
    }
}
