/*
 * Builds the message-layer delete-language-data request from the SDK request by copying the single
 * SpecifiedLanguage item. A one-row name table, a fresh message object and a new CopyValue come
 * together in one CopyTo call with true as its first argument, and the filled object is returned.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqDeleteLanguageDataからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtDeleteLanguageData.SpecifiedLanguage"  // ﾒｯｾｰｼﾞの項目名
										, "ReqDeleteLanguageData.SpecifiedLanguage"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            CopyValue val = new CopyValue();
            // Message fields that have no row in the table are not named to CopyTo and stay as the
            // new object was created.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        #endregion
    }
}
