/*
 * Converts the delete-application exchange between SDK objects and message-layer objects in both
 * directions, through static methods; the constructor is private. Each method builds a two-column
 * name table pairing a message property path with an SDK property path. It then creates an empty
 * target and hands the table, the source and the target to a new CopyValue through CopyTo.
 * ToReqMessage passes true as the first argument and ToResSdkIF passes false, and both map the
 * single ApplicationRegistration item.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqDeleteApplicationからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtDeleteApplication.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ReqDeleteApplication.ApplicationRegistration"  // 引数の項目名
										}
            };
            // The target starts as a new default instance, so any property CopyTo does not write
            // keeps whatever the parameterless constructor gave it.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            CopyValue val = new CopyValue();
            // The SDK request is the source on this path, yet the table still lists the message
            // path first; the response method below keeps that column order and differs by passing
            // false.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtDeleteApplicationからResDeleteApplicationの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtDeleteApplication.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ResDeleteApplication.ApplicationRegistration"  // 引数の項目名
										}
            };
            // The message response is the input here and a fresh SDK response is the output that
            // CopyTo fills.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            CopyValue val = new CopyValue();
            val.CopyTo(false, arrNA, input, output);


            // The returned object is the same instance passed to CopyTo, since CopyTo's result is
            // not used.
            return output;
        }


        #endregion
    }
}
