/*
 * Converts the get-browser-application-certificate exchange between SDK and message-layer objects.
 * The request side copies ApplicationRegistration into a new message with CopyTo(true, ...). The
 * response side copies FileName, theSignedForm, FunctionVersion and Result through CopyTo(false,
 * ...). It then sets FileStream by direct assignment, since FileStream has no row in the name
 * table.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetBrowserApplicationCertificateからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetBrowserApplicationCertificate.ApplicationRegistration"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            CopyValue val = new CopyValue();
            // The request table has a single row, so the registration is the only SDK request
            // value named to CopyTo.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetBrowserApplicationCertificateからResGetBrowserApplicationCertificateの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetBrowserApplicationCertificate.FileName"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetBrowserApplicationCertificate.FileName"  // 引数の項目名
										}
				, { 
										 "AppResExtGetBrowserApplicationCertificate.theSignedForm"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetBrowserApplicationCertificate.theSignedForm"  // 引数の項目名
										}
				, { 
										 "AppResExtGetBrowserApplicationCertificate.FunctionVersion"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetBrowserApplicationCertificate.FunctionVersion"  // 引数の項目名
										}
				, { 
										 "AppResExtGetBrowserApplicationCertificate.Result"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetBrowserApplicationCertificate.Result"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            CopyValue val = new CopyValue();
            // The table copy runs before the FileStream assignment, so the direct assignment below
            // decides the final FileStream value whatever CopyTo did.
            val.CopyTo(false, arrNA, input, output);

            // FileStream is read from the input directly rather than through CopyTo, with no null
            // check, so a null FileStream on the input gives a null FileStream on the output.
            output.FileStream = input.FileStream;

            // The returned object holds the four values copied through the table plus FileStream.
            return output;
        }


        #endregion
    }
}
