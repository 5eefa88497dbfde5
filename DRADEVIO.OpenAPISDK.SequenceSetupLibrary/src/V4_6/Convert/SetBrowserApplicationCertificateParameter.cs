/*
 * Converts the SDK interface browser application certificate request into the message-library
 * AppReqExtSetBrowserApplicationCertificate. A four-row name table goes to CopyValue.CopyTo with
 * the request flag true. FileStream is then assigned directly.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// AppReqExtSetBrowserApplicationCertificate に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetBrowserApplicationCertificate</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration",     "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password",                    "ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName",                    "ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm",               "ReqSetBrowserApplicationCertificate.theSignedForm"}
            };

            AppReqExtSetBrowserApplicationCertificate ret = new AppReqExtSetBrowserApplicationCertificate();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // The rows name ApplicationRegistration, Password, FileName and theSignedForm;
            // FileStream has no row.
            cls.CopyTo(true, ParameterTable, input, ret);

            // FileStream has no table row, so it is set here. The result then refers to the same
            // stream object as the input.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}
