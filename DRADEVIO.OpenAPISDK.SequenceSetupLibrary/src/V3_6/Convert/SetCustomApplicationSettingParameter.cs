/*
 * Builds the request message that sets a custom application setting. It copies the AppButton
 * member from the input into a new message through a one-row path table given to CopyValue.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Convert클래스(SetCustomApplicationSettingParameter)
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        #region コンストラクタ
        /// <summary>
        /// SetCustomApplicationSettingParameterパラメータクラスのデフォルトコンストラクタ
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ユーザーに公開されているSOAP通信に必要なメッセージを作成します。
        /// </summary>
        /// <param name="input">メッセージを作成する元データ(ReqSetCustomApplicationSetting)</param>
        /// <returns>作成されたメッセージ(AppReqExtSetCustomApplicationSetting)</returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Destination path on the left, input path on the right. This is the only row, so
            // AppButton is the only member this method names for copying.
            string[,] def = new string[,]{
                {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
            };

            // A new message is created on every call, so nothing carries over between requests.
            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();

            CopyValue lclassCommon = new CopyValue();
            lclassCommon.CopyTo(true, def, input, output);
            return output;
        }
        #endregion
    }
}
