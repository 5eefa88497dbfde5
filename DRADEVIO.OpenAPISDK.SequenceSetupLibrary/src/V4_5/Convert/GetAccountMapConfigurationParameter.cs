/*
 * Converts the get-account-map-configuration exchange between SDK objects and message-layer
 * objects in both directions. ToReqMessage copies ApplicationRegistration into a new request
 * message with CopyTo(true, ...). ToResSdkIF copies five response items, CurrencyUnit, UnitSize,
 * DocumentSizeList, ScanAccountForm and Configuration, into a new SDK response with CopyTo(false,
 * ...). Each method uses its own name table and its own CopyValue, so the two share no state and
 * can be called in either order.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetAccountMapConfigurationからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetAccountMapConfiguration.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetAccoountMapConfiguration.ApplicationRegistration"  // 引数の項目名
										}
            };
            // As in every request converter here, the message path sits in column one and the SDK
            // path in column two, even though the SDK object is the source on this path.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            CopyValue val = new CopyValue();
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetAccountMapConfigurationからResGetAccountMapConfigurationの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetAccountMapConfiguration.CurrencyUnit"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMapConfiguration.CurrencyUnit"  // 引数の項目名
										}
				, { 
										 "AppResExtGetAccountMapConfiguration.UnitSize"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMapConfiguration.UnitSize"  // 引数の項目名
										}
				, { 
										 "AppResExtGetAccountMapConfiguration.DocumentSizeList"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMapConfiguration.DocumentSizeList"  // 引数の項目名
										}
				, { 
										 "AppResExtGetAccountMapConfiguration.ScanAccountForm"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMapConfiguration.ScanAccountForm"  // 引数の項目名
										}
				, { 
										 "AppResExtGetAccountMapConfiguration.Configuration"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetAccountMapConfiguration.Configuration"  // 引数の項目名
										}
            };
            // On this path the message object is the input and the SDK object the output, yet the
            // table keeps the same column order as the request table; only the flag passed to
            // CopyTo differs.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            CopyValue val = new CopyValue();
            val.CopyTo(false, arrNA, input, output);

            // The five named properties are the ones requested from CopyTo, and any other response
            // field stays at the value the new object was created with.
            return output;
        }


        #endregion
    }
}
