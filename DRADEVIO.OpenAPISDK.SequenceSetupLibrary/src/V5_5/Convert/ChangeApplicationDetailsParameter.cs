/*
 * Converts a ReqSetApplicationDetails request into two outgoing messages: the application-details
 * message, filled by CopyValue.CopyTo from a mapping table, and an array of custom-control
 * messages, one slot per custom setting under DetailSetting.Scan.TypeS. Both outputs are ref
 * parameters, so the caller receives the created objects. A details message passed in non-null is
 * filled in place rather than replaced.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// ChangeApplicationDetailsのパラメータの各クラス変換クラス
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        #region コンストラクタ
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        /// ReqSetApplicationDetailsからAppReqExtSetApplicationDetails,AppReqExtSetCustomControlにコピー
        /// </summary>
        /// <param name="input">入力</param>
        /// <param name="output">出力</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            string[,] customMapping =
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"},
            };
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, customMapping, input, output);

            // If any link in this chain is null, output2 is not assigned and keeps whatever the
            // caller passed in.
            if (input.DetailSetting != null 
                && input.DetailSetting.Scan != null
                    && input.DetailSetting.Scan.TypeS != null
                        && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                        && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array has one slot per custom setting, and a setting whose ControlList is
                // null leaves its slot null, so three settings with the second lacking a list give
                // [control, null, control].
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                //元リストの件数分ループする
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if ((input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null))
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        copy.bOutFlg = true;
                        object input3 = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object output3 = output2[i].ControlList;
                        // A false result throws and abandons the loop, leaving output2 partly
                        // filled.
                        if (copy.AToB(input3, ref output3) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // AToB may replace output3 through the ref, so the result is read back
                        // from the local and cast to ControlList before its Clone is stored.
                        output2[i].ControlList = ((ControlList)output3).Clone();
                    }
                }
            }
        }
        #endregion
    }
}
