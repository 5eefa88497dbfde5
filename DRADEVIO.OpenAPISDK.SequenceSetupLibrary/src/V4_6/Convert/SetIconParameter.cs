/*
 * Converts the SDK interface icon request into the message-library AppReqExtSetIcon. A seven-row
 * name table goes to CopyValue.CopyTo with the request flag true. FileStream is then assigned
 * directly.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetIconParameter() { }

        /// <summary>
        /// AppReqExtSetIcon に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetIcon</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = 
            {
                {"AppReqExtSetIcon.ApplicationRegistration",     "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType",                    "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon",         "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon",                  "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName",                    "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm",               "ReqSetIcon.theSignedForm"},
                {"AppReqExtSetIcon.GroupIcon",                   "ReqSetIcon.GroupIcon"}
            };

            AppReqExtSetIcon ret = new AppReqExtSetIcon();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // The rows name ApplicationRegistration, IconType, ApplicationLogoIcon, CommonIcon,
            // FileName, theSignedForm and GroupIcon.
            cls.CopyTo(true, ParameterTable, input, ret);

            // FileStream has no table row, so it is set here. The result then refers to the same
            // stream object as the input.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}
