/*
 * Converts the get-custom-application-setting exchange between SDK and message-layer objects. The
 * request side copies Kind into a new message with CopyTo(true, ...). The response side copies
 * AppButton, Kind and ApplicationGroupingSettingList into a new SDK response with CopyTo(false,
 * ...). Kind appears in both tables under the same property name on each side.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetCustomApplicationSettingからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetCustomApplicationSetting.Kind"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetCustomApplicationSetting.Kind"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            CopyValue val = new CopyValue();
            // With one row, Kind is the single request item handed to CopyTo.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetCustomApplicationSettingからResGetCustomApplicationSettingの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetCustomApplicationSetting.AppButton"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetCustomApplicationSetting.AppButton"  // 引数の項目名
										}
				, { 
										 "AppResExtGetCustomApplicationSetting.Kind"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetCustomApplicationSetting.Kind"  // 引数の項目名
										}
				, { 
										 "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"  // 引数の項目名
										}
            };
            // As in every table here, column one holds the message path, even though the message
            // object is the input on this path and the output on the request path.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue val = new CopyValue();
            // The copier is created for this call alone, so nothing from the request conversion
            // reaches it.
            val.CopyTo(false, arrNA, input, output);


            // No field of the returned response is set outside CopyTo.
            return output;
        }


        #endregion
    }
}
