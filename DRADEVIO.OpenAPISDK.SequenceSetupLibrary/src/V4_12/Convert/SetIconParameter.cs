/*
 * Builds the set-icon request message from the SDK request. Seven fields are mapped by path
 * through CopyValue, and the file stream is assigned directly afterwards.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

    /// <summary>
    /// SetIconパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// SetIconParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetIconParameter() { }

        /// <summary>
        /// SDK IFからアイコン設定設定要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となるアイコン設定設定要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // The table covers the application registration, the icon type, the logo, common and
            // group icons, the file name and theSignedForm, with the message path in column 0.
            string[,] ParameterTable =
            {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }
            };

            AppReqExtSetIcon output = new AppReqExtSetIcon();

            CopyValue copy = new CopyValue();
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            // FileStream appears in no table row, so this line is what carries it to the message.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
