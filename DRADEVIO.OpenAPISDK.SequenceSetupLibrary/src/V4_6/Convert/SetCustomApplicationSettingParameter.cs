/*
 * Converts the SDK interface custom application setting request into the message-library
 * AppReqExtSetCustomApplicationSetting. A three-row name table, the input and a new target go to
 * CopyValue.CopyTo with the request flag true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetCustomApplicationSettingParameter() { }

        /// <summary>
        /// AppReqExtSetCustomApplicationSetting に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetCustomApplicationSetting</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = {
                {"AppReqExtSetCustomApplicationSetting.AppButton",                      "ReqSetCustomApplicationSetting.AppButton"},
                {"AppReqExtSetCustomApplicationSetting.Kind",                           "ReqSetCustomApplicationSetting.Kind"},
                {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting",     "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };

            AppReqExtSetCustomApplicationSetting ret = new AppReqExtSetCustomApplicationSetting();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // The rows name AppButton, Kind and ApplicationGroupingSetting, and no field is
            // assigned outside this call.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
