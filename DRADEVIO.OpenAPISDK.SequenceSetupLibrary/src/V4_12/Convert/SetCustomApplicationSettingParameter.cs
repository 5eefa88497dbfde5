/*
 * Converts an SDK custom application setting request into its device message form. ToReqMessage is
 * the only entry point, since the constructor is private. It builds an empty message and passes it
 * to CopyValue.CopyTo together with the input and a three-row path table. In each row the message
 * member is on the left and the SDK member on the right, and both paths start with their root
 * class name.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

    /// <summary>
    /// SetCustomApplicationSettingパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// SetCustomApplicationSettingParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetCustomApplicationSettingParameter() { }

        /// <summary>
        /// SDK IFからカスタムアプリケーション設定要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となるカスタムアプリケーション設定要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Maps the app button, kind and grouping setting into the custom application request.
            string[,] ParameterTable =
            {
                {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
                {"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"},
                {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };

            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();

            CopyValue copy = new CopyValue();
            // The flag is true, as in the other ToReqMessage conversions in this namespace, and
            // the path table is built again on every call.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
