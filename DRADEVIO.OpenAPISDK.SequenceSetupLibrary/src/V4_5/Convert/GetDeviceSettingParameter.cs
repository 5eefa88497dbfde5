/*
 * Converts the get-device-setting exchange between SDK and message-layer objects. The request side
 * copies SettingType into a new message with CopyTo(true, ...). The response side uses a
 * fourteen-row name table, starting with Result and SettingType and going on through
 * LogoutSetting, ScreenSaverSetting, DefaultPanelSetting, BrowserSetting, JobLog, FaxSetting,
 * PreviewSetting, PrintWithoutAuthSetting, FunctionLimitation, CacheFunctionSetting,
 * ServerDownCounterLimitSetting and SingleSignOnSettingList. It copies them into a new SDK
 * response with CopyTo(false, ...).
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetDeviceSettingからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetDeviceSetting.SettingType"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetDeviceSetting.SettingType"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            CopyValue val = new CopyValue();
            // SettingType is the only request row, and the response table maps a SettingType back
            // as its second row under the same name.
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetDeviceSettingからResGetDeviceSettingの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetDeviceSetting.Result"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.Result"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.SettingType"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.SettingType"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.LogoutSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.LogoutSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.ScreenSaverSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.ScreenSaverSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.DefaultPanelSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.DefaultPanelSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.BrowserSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.BrowserSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.JobLog"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.JobLog"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.FaxSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.FaxSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.PreviewSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.PreviewSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.PrintWithoutAuthSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.PrintWithoutAuthSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.FunctionLimitation"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.FunctionLimitation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.CacheFunctionSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.CacheFunctionSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.ServerDownCounterLimitSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceSetting.SingleSignOnSettingList"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetDeviceSetting.SingleSignOnSettingList"  // 引数の項目名
										}
            };
            // Every row pairs identical property names on the two sides, so a setting added to
            // both types would be carried by one new row of the same shape.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            CopyValue val = new CopyValue();
            // All fourteen pairs go to CopyTo in one call, with false as on every response path in
            // these converters.
            val.CopyTo(false, arrNA, input, output);


            // Response fields without a row stay as the new object was created, since nothing is
            // assigned after the copy.
            return output;
        }


        #endregion
    }
}
