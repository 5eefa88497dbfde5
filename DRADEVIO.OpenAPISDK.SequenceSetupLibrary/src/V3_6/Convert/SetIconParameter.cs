/*
 * Builds the request message that sets an application icon. Six members are copied from the
 * ReqSetIcon through CopyValue's path table, and the file stream is then set separately.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Convert클래스(SetIcon)
    /// </summary>
    class SetIconParameter
    {
        #region コンストラクタ
        /// <summary>
        /// SetIconパラメータクラスのデフォルトコンストラクタ
        /// </summary>
        private SetIconParameter()
        {
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ユーザーに公開されているSOAP通信に必要なメッセージを作成します。
        /// </summary>
        /// <param name="input">メッセージを作成する元データ(ReqSetIcon)</param>
        /// <returns>作成されたメッセージ(AppReqExtSetIcon)</returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // FileStream has no row here; it is the one member this method sets by direct
            // assignment after the copy.
            string[,] def = new string[,]{
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}
            };

            AppReqExtSetIcon output = new AppReqExtSetIcon();

            CopyValue lclassCommon = new CopyValue();
            lclassCommon.CopyTo(true, def, input, output);
            // Assigned straight from input after CopyTo, so whatever input.FileStream holds, null
            // included, ends up in the message.
            output.FileStream = input.FileStream;
            return output;
        }
        #endregion
    }
}
