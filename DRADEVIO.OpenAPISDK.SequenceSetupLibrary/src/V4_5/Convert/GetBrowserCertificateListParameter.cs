/*
 * Converts the get-browser-certificate-list exchange between SDK and message-layer objects.
 * ToReqMessage copies CertificateType into a new request message with CopyTo(true, ...).
 * ToResSdkIF copies BrowserCertificateDetailsList, FunctionVersion and Result into a new SDK
 * response with CopyTo(false, ...). Each method creates its own CopyValue and table, so the two
 * share nothing and can run in either order.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetBrowserCertificateListからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetBrowserCertificateList.CertificateType"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetBrowserCertificateList.CertificateType"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            CopyValue val = new CopyValue();
            // CertificateType is the only row, so it is the one request value named to CopyTo;
            // message fields outside the table keep the new object's values.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetBrowserCertificateListからResGetBrowserCertificateListの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetBrowserCertificateList.BrowserCertificateDetailsList"  // 引数の項目名
										}
				, { 
										 "AppResExtGetBrowserCertificateList.FunctionVersion"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetBrowserCertificateList.FunctionVersion"  // 引数の項目名
										}
				, { 
										 "AppResExtGetBrowserCertificateList.Result"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetBrowserCertificateList.Result"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            CopyValue val = new CopyValue();
            // The three rows reach CopyTo in table order, the details list first and Result last.
            val.CopyTo(false, arrNA, input, output);


            // Unlike the certificate and icon response converters, this one assigns no property
            // outside the table, so the returned object holds only what CopyTo wrote plus its
            // constructed defaults.
            return output;
        }


        #endregion
    }
}
