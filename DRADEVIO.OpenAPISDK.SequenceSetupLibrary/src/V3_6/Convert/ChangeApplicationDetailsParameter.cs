/*
 * Turns an SDK request for setting application details into the message-library request object and
 * an array of custom-control requests. A key table pairs message-side paths with SDK-side paths,
 * and CopyValue.CopyTo copies ApplicationRegistration and DetailSetting. The same CopyValue
 * instance then converts each custom setting's ControlList with AToB. The cast and cloned result
 * is stored in a slot of output2.
 */
using System;
using System.Collections.Generic;
using ClassLib = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ClassIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{

    /// <summary>
    /// ChangeApplicationDetailsのパラメータ作成用クラス
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }
        /// <summary>
        /// 入力されたパラメータから差分を取り出す
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <param name="output">出力パラメータ</param>
        /// <param name="output2">出力パラメータ</param>
        public static void ToReqMessage(ClassIF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, ref ClassLib.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output, ref ClassLib.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            //Set値を作る
            string[,] copyKeys = new string[,] { 
                {"AppReqExtSetApplicationDetails.ApplicationRegistration"   , "ReqSetApplicationDetails.ApplicationRegistration"}, 
                {"AppReqExtSetApplicationDetails.DetailSetting"             , "ReqSetApplicationDetails.DetailSetting"}
            };
            // Because output is passed by ref, a null argument is replaced with a new object so
            // CopyTo has a target; an existing caller object is written into instead.
            if (output == null) {
                output = new ClassLib.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }
            CopyValue cCopy = new CopyValue();
            cCopy.CopyTo(true, copyKeys, input, output);

            // Any link in this chain may be null; if one is, output2 keeps whatever the caller
            // passed in.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
               // The array has one slot per custom setting, so for 3 settings index j in 0..2
               // matches the source order.
               output2 = new ClassLib.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
               for(Int32 j=0;j<input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length;j++)
               {
                   // A setting with a null ControlList leaves its slot null.
                   if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[j].ControlList != null)
                   {
                       output2[j] = new ClassLib.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                       // bOutFlg is set before every AToB call on the reused instance.
                       cCopy.bOutFlg = true;
                       object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[j].ControlList;
                       object targetControlList = output2[j].ControlList;
                       // AToB writes its result through the ref local, which is read back below; a
                       // false return aborts the whole conversion with an exception.
                       if(!cCopy.AToB(sourceControlList, ref targetControlList)){
                           throw new System.InvalidOperationException("AToB Error");
                       }

                       // The cast throws InvalidCastException if AToB produced another type; the
                       // slot holds the clone rather than that object.
                       output2[j].ControlList = ((ClassLib.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                   }
               }
            }
        }
    }
}
