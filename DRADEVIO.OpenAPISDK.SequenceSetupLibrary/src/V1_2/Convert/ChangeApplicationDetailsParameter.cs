/*
 * Converts a settings-change request from the SDK interface into message objects: the fields named
 * in the table are copied into the main request message, and each custom setting's control list
 * becomes its own custom-control message. Both outputs are ref parameters, so the caller may pass
 * in existing objects. The main output is created only when it is null. The custom-control array
 * is created only when every step of the path down to the custom-setting array is non-null;
 * otherwise output2 is left as the caller passed it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// アプリケーション設定変更API-シーケンスライブラリパラメーター変換クラス
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Each row pairs a message-side path (first column) with an SDK-side path (second column);
        /// only these two top-level members are copied by name, and custom settings are converted
        /// separately below.
        /// </summary>
        private string[,] ReqParameterTable =
        new string[,]
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration"   , "ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting"             , "ReqSetApplicationDetails.DetailSetting"}

            };

        /// <summary>
        /// アプリケーション設定変更API-リクエスト情報変換（SDK I/F->メッセージ）
        /// </summary>
        public void ToReqMessage(
            SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input,
            ref MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output,
            ref MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {

            if (output == null)
            {
                output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            // コピー処理開始
            CopyValue tCopy = new CopyValue();
            tCopy.CopyTo(true, this.ReqParameterTable, input, output);

            // カスタム制御変換
            if ((input.DetailSetting != null) &&
                (input.DetailSetting.Scan != null) &&
                (input.DetailSetting.Scan.TypeS != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                // There is one slot per custom setting: for three settings where the second has no
                // control list, slot 1 stays null.
                output2 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (Int32 i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        tCopy.bOutFlg = true;
                        Object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        Object targetControlList = output2[i].ControlList;
                        // The target starts as the new message's control list and may be replaced
                        // through ref; a failed conversion throws, leaving the earlier slots
                        // already filled.
                        if (!tCopy.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The converted object is cast to the message control-list type, and its
                        // clone is stored.
                        output2[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
