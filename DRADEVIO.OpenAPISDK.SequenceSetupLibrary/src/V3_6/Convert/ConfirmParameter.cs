/*
 * Converts Confirm data in both directions using key tables handed to CopyValue.CopyTo. ToResSdkIF
 * copies Result and Item from the message response into the SDK response. ToReqMessage copies
 * Session, ApplicationRegistration and Item from the SDK request into the message request. Each
 * call builds a new result and a new CopyValue, so calls share no state. The private constructor
 * leaves only the static methods usable.
 */
using System;
using System.Collections.Generic;
using ClassLib = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ClassIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
   /// <summary>
    /// Confirmのパラメータ作成用クラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ConfirmParameter() {}

        /// <summary>
        ///  メッセージを返信用パラメタへ格納します
        /// </summary>
        /// <param name="input">入力パラメタ</param>
        /// <returns>返信用パラメタ</returns>
        public static ClassIF.ResConfirmNS.ResConfirm ToResSdkIF(ClassLib.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            //Set値を作る
            string[,] copyKeys = new string[,] { 
                {"AppResExtConfirm.Result"          , "ResConfirm.Result"}, 
                {"AppResExtConfirm.Item"            , "ResConfirm.Item"}
            };
            ClassIF.ResConfirmNS.ResConfirm ret = new ClassIF.ResConfirmNS.ResConfirm();
            // Both tables list the message-side path first, while this method passes false and
            // ToReqMessage passes true.
            new CopyValue().CopyTo(false, copyKeys, input, ret);
            return ret;
        }

        /// <summary>
        ///  パラメタをメッセージ用パラメタへ格納します
        /// </summary>
        /// <param name="input">入力パラメタ</param>
        public static ClassLib.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(ClassIF.ReqConfirmNS.ReqConfirm input)
        {
            //Set値を作る
            string[,] copyKeys = new string[,] { 
                {"AppReqExtConfirm.Session"                 , "ReqConfirm.Session"}, 
                {"AppReqExtConfirm.ApplicationRegistration" , "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item"                    , "ReqConfirmNS.Item"}
            };
            // The caller always receives a newly built object; the input object is only read.
            ClassLib.IF.AppReqExtConfirmNS.AppReqExtConfirm ret = new ClassLib.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, copyKeys, input, ret);
            return ret;
        }
    }
}
