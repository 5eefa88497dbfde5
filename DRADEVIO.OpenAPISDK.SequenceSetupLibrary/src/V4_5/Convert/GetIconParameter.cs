/*
 * Converts the get-icon exchange between SDK and message-layer objects. The request side copies
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting into a new message with
 * CopyTo(true, ...). The response side copies IconType, Icon, FileName, theSignedForm and
 * ApplicationGroupingSetting with CopyTo(false, ...). It then assigns FileStream directly from the
 * input, since FileStream has no row in that table.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetIconParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetIconからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetIcon.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetIcon.ApplicationRegistration"  // 引数の項目名
										}
				, { 
										 "AppReqExtGetIcon.IconType"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetIcon.IconType"  // 引数の項目名
										}
				, { 
										 "AppReqExtGetIcon.Icon"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetIcon.Icon"  // 引数の項目名
										}
				, { 
										 "AppReqExtGetIcon.ApplicationGroupingSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetIcon.ApplicationGroupingSetting"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            CopyValue val = new CopyValue();
            // The request table has four rows and the response table five: ApplicationRegistration
            // appears in the request table alone, and FileName and theSignedForm appear in the
            // response table alone.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetIconからResGetIconの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetIcon.IconType"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetIcon.IconType"  // 引数の項目名
										}
				, { 
										 "AppResExtGetIcon.Icon"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetIcon.Icon"  // 引数の項目名
										}
				, { 
										 "AppResExtGetIcon.FileName"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetIcon.FileName"  // 引数の項目名
										}
				, { 
										 "AppResExtGetIcon.theSignedForm"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetIcon.theSignedForm"  // 引数の項目名
										}
				, { 
										 "AppResExtGetIcon.ApplicationGroupingSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetIcon.ApplicationGroupingSetting"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            CopyValue val = new CopyValue();
            // The copy runs first, so the direct FileStream assignment below is the last write to
            // that property.
            val.CopyTo(false, arrNA, input, output);

            // A null FileStream on the input gives a null FileStream on the output, and the input
            // object itself is dereferenced here after CopyTo has already used it.
            output.FileStream = input.FileStream;

            // The returned response holds the five values copied through the table plus
            // FileStream.
            return output;
        }


        #endregion
    }
}
