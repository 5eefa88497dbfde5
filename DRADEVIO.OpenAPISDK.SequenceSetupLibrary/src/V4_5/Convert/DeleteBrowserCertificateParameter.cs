/*
 * Builds the message-layer delete-browser-certificate request from the SDK request; no response
 * conversion is defined here. A one-row name table pairs the message's CertificateID with the
 * SDK's CertificateID. A new CopyValue then copies that value into a fresh message object through
 * CopyTo, with true as the first argument.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqDeleteBrowserCertificateからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtDeleteBrowserCertificate.CertificateID"  // ﾒｯｾｰｼﾞの項目名
										, "ReqDeleteBrowserCertificate.CertificateID"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            CopyValue val = new CopyValue();
            // Another copied field would be one more row in the table above, with the message path
            // first and the SDK path second, as in the other converters.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        #endregion
    }
}
