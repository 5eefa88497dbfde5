/*
 * Converts browser certificate requests and responses between the SDK interface types and the
 * message-library types. Both directions pass a local name table to CopyValue.CopyTo: true for the
 * request and false for the response. The request path then also assigns five fields directly from
 * the input. The class has only a private constructor, so both methods are used statically.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetBrowserCertificateParameter() { }

        /// <summary>
        /// AppReqExtSetBrowserCertificate に変換
        /// </summary>
        /// <param name="input">Request SDK Message Setup Library 電文クラスAppReqExtSetBrowserCertificate</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserCertificate.CertificateType",     "ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password",            "ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName",            "ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm",       "ReqSetBrowserCertificate.theSignedForm"} 
            };

            AppReqExtSetBrowserCertificate ret = new AppReqExtSetBrowserCertificate();

            // データコピーはパラメータ辞書を用いて行う
            CopyValue cls = new CopyValue();
            // The four table rows (CertificateType, Password, FileName, theSignedForm) are the
            // same fields assigned directly just below.
            cls.CopyTo(true, ParameterTable, input, ret);

            // These direct assignments run after CopyTo, so these four fields on the result always
            // end up equal to the input's, whatever CopyTo left in them.
            ret.CertificateType = input.CertificateType;
            ret.Password = input.Password;
            ret.FileName = input.FileName;
            ret.theSignedForm = input.theSignedForm;
            // FileStream has no table row and is set only here, so the result refers to the same
            // stream object as the input.
            ret.FileStream = input.FileStream;

            return ret;
        }

        /// <summary>
        /// Response SDK Message Setup Library 電文クラスAppResExtSetBrowserCertificate に変換 
        /// </summary>
        /// <param name="input">Request SDK IF アプリから使用する SDK メソッドに渡すパラメータ群</param>
        /// <returns>変換したResSdkIFデータ</returns>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            // パラメータ名テーブル
            string[,] ParameterTable = {
                {"AppResExtSetBrowserCertificate.CertificateID",     "ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion",    "ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result",    "ResSetBrowserCertificate.Result"}
            };

            // The response target starts empty and gets its contents only from the CopyTo call
            // below.
            ResSetBrowserCertificate ret = new ResSetBrowserCertificate();

            //出力値設定
            CopyValue cls = new CopyValue();
            // The flag is false here. The three rows name CertificateID, FunctionVersion and
            // Result, and no field is assigned outside the table.
            cls.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
