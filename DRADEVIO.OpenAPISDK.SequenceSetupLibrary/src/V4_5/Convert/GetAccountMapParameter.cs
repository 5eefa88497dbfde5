/*
 * Converts the get-account-map exchange between SDK objects and message-layer objects. The request
 * side maps ApplicationRegistration and SpecialUserType into a new message with CopyTo(true, ...).
 * The response side maps Result, SpecialUserType and AccountMap into a new SDK response with
 * CopyTo(false, ...). SpecialUserType appears in both tables, so it is mapped into the request and
 * mapped again from the response under the same name.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetAccountMapからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetAccountMap.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetAccountMap.ApplicationRegistration"  // 引数の項目名
										}
				, { 
										 "AppReqExtGetAccountMap.SpecialUserType"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetAccountMap.SpecialUserType"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            CopyValue val = new CopyValue();
            // The returned message carries the two mapped values, and any message field not named
            // in the table is left as the constructor set it.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetAccountMapからResGetAccountMapの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetAccountMap.Result"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMap.Result"  // 引数の項目名
										}
				, { 
										 "AppResExtGetAccountMap.SpecialUserType"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMap.SpecialUserType"  // 引数の項目名
										}
				, { 
										 "AppResExtGetAccountMap.AccountMap"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMap.AccountMap"  // 引数の項目名
										}
            };
            // Result is the first of the three response rows, and rows are handed to CopyTo in the
            // order written.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            CopyValue val = new CopyValue();
            // Passing false matches every other response converter in this set, as opposed to the
            // true that ToReqMessage passes.
            val.CopyTo(false, arrNA, input, output);


            return output;
        }


        #endregion
    }
}
