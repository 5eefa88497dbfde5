/*
 * Builds the message-layer delete-icon request from the SDK request. A four-row name table pairs
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting between the two types.
 * CopyTo on a new CopyValue then fills a fresh message object from the input, with true as the
 * first argument.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class DeleteIconParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeleteIconParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqDeleteIconからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtDeleteIcon.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ReqDeleteIcon.ApplicationRegistration"  // 引数の項目名
										}
				, { 
										 "AppReqExtDeleteIcon.IconType"  // ﾒｯｾｰｼﾞの項目名
										, "ReqDeleteIcon.IconType"  // 引数の項目名
										}
				, { 
										 "AppReqExtDeleteIcon.Icon"  // ﾒｯｾｰｼﾞの項目名
										, "ReqDeleteIcon.Icon"  // 引数の項目名
										}
				, { 
										 "AppReqExtDeleteIcon.ApplicationGroupingSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ReqDeleteIcon.ApplicationGroupingSetting"  // 引数の項目名
										}
            };
            // The output is created after the table and before the copy; CopyTo writes into this
            // instance, and that is why the same object is returned below.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            CopyValue val = new CopyValue();
            // The rows reach CopyTo in the order written, from ApplicationRegistration to
            // ApplicationGroupingSetting.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        #endregion
    }
}
