using System;
using System.Collections.Generic;
#if DEBUG
#endif
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        /// <summary>
        ///  パラメータ変換
        /// </summary>
        ///  
        /// <param name="input">SDK-MSG変換前データ</param> 
        /// 
        /// <returns>ResConfirm型</returns> 
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
                string[,] keyMap ={
                                    {"AppResExtConfirm.Result","ResConfirm.Result"},
                                    {"AppResExtConfirm.Item","ResConfirm.Item"},
                                 };
                //ResConfirm型戻り値の作成
                ResConfirm output = new ResConfirm();

                //パラメータ変換
                CopyValue copyValue = new CopyValue();
                copyValue.CopyTo(false, keyMap, input, output);
                return output;
        }

        /// <summary>
        /// AppAPIReqConfirm作成
        /// </summary>
        ///  
        /// <param name="input">API-MSG変換前パラメータデータ</param> 
        /// 
        /// <returns>AppReqExtConfirm型</returns> 
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
                string[,] keyMap ={
                                    {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                                    {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                                    {"AppReqExtConfirm.Item","ReqConfirmNS.Item"},
                                 };
                AppReqExtConfirm target = new AppReqExtConfirm();
                CopyValue copyValue = new CopyValue();
                copyValue.CopyTo(true, keyMap, input, target);
                return target;
        }
    }
}
