/*
 * Converts the custom-application-setting update request from the public SDK type into the
 * internal message. It copies AppButton, Kind and ApplicationGroupingSetting through a path table
 * and CopyValue.CopyTo into a newly created message.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// カスタムアプリケーション設定更新を移動するためのクラス.cs
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetCustomApplicationSettingParameter() { }


        /// <summary>
        /// SDK公開IFのリクエストを、SDK本体間通信IFのリクエストに変換する
        /// </summary>
        /// <param name="input">SDK公開IF</param>
        /// <returns>SDK本体間通信IF</returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Each row pairs the message property on the left with the same-named request property
            // on the right. A field has to have a row here to be named for the copy.
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },
                { "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" },
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" },
            };

            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
            new CopyValue().CopyTo(true, dicCntrl, input, output);


            return output;
        }
    }
}
