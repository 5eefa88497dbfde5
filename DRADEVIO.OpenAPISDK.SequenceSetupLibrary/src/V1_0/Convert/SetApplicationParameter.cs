/*
 * Converts one SDK registration request into three message types: the application request, the
 * details request, and one custom-control request per custom setting. A single table holds rows
 * for all three message types. The same table and CopyValue are reused for the first two targets.
 * The custom-control requests are then built separately with AToB. ToResSdkIF maps the
 * registration response back, copying only ApplicationRegistration.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetApplicationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class SetApplicationParameter
    {
        /// <summary>
        /// ReqメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
{"AppReqExtSetApplication.RegistrationType"                             , "ReqApplicationRegistration.RegistrationType"},
{"AppReqExtSetApplication.ApplicationRegistration"                      , "ReqApplicationRegistration.ApplicationRegistration"},

{"AppReqExtSetApplicationDetails.DetailSetting"                         , "ReqApplicationRegistration.DetailSetting"},

{"AppReqExtSetCustomControl.ControlList"                                , "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
};

        /// <summary>
        /// ResメッセージとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ResParameterTable = new string[,]
        {
{"AppResExtSetApplication.ApplicationRegistration"                     , "ResApplicationRegistration.ApplicationRegistration"},
};


        #region " public methods "

        /// <summary>
        /// The outputs are ref parameters. Non-null objects passed for output and output2 are
        /// filled in place, and null ones are replaced with new objects. output3 is assigned only
        /// when the full path to CustomSetting exists; otherwise the caller's array is left
        /// unchanged.
        /// </summary>
        public void ToReqMessage(    SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
                                 ref AppReqExtSetApplication                     output,
                                 ref AppReqExtSetApplicationDetails              output2,
                                 ref AppReqExtSetCustomControl[]                 output3)
        {
            if (output == null)
            {
                output = new AppReqExtSetApplication();
            }

            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, ReqParameterTable, input, output);
            cv.CopyTo(true, ReqParameterTable, input, output2);

            // コントロールバーの設定で配列になっている個数分 詳細設定情報リクエストを作成する
            if ((input.DetailSetting             != null) &&
                (input.DetailSetting.Scan        != null) &&
                (input.DetailSetting.Scan.TypeS  != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                // The array length follows the CustomSetting count, and a slot stays null where
                // that setting has no ControlList. For example, settings with ControlList, none,
                // ControlList give an array of length 3 whose element 1 is null.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        // bOutFlg is set on the same CopyValue used by the CopyTo calls above,
                        // before each AToB; the details response converter sets bOutFlg2 instead.
                        cv.bOutFlg = true;
                        object fromObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object toObj   = output3[i].ControlList;
                        // AToB returns the converted list through toObj. A false return throws
                        // InvalidOperationException after output, output2 and any earlier output3
                        // elements have already been filled.
                        if (!cv.AToB(fromObj, ref toObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // Each request element stores a Clone of the converted list.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)toObj).Clone();
                    }
                }
            }

        }

        public SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration ToResSdkIF (AppResExtSetApplication input)
        {
            SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration = new SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ResParameterTable, input, resApplicationRegistration);

            return resApplicationRegistration;
        }

        #endregion
    }
}
