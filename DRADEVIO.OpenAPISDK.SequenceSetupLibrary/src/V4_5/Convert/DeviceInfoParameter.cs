/*
 * Turns the message-layer get-device-info response into the SDK's DeviceInfo object; no request
 * conversion is defined here. An eighteen-row name table pairs each message property with the
 * DeviceInfo property of the same name, from DeviceInformation through EquippedHardKey. A fresh
 * DeviceInfo and a new CopyValue are created, CopyTo is called with false as its first argument,
 * and the filled DeviceInfo is returned.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        #region "処理"

        /// <summary>
        /// メソッド：AppResExtGetDeviceInfoからResDeviceInfoの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetDeviceInfo.DeviceInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.DeviceInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.ScannerInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.ScannerInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.OpenAPIInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.OpenAPIInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.AuthenticationInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.AuthenticationInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.PanelInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.PanelInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.NetworkInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.NetworkInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.ScanFunctionInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.ScanFunctionInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.UserContact"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.UserContact"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.SupportFunction"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.SupportFunction"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.HDD"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.HDD"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.AuthenticationDeviceList"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.AuthenticationDeviceList"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.Capability"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.Capability"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.PrintFunctionInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.PrintFunctionInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.InputStringLimitation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.InputStringLimitation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.JobLogInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.JobLogInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.AccountMapOperationMethod"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.AccountMapOperationMethod"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.InputDeviceInformation"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.InputDeviceInformation"  // 引数の項目名
										}
				, { 
										 "AppResExtGetDeviceInfo.EquippedHardKey"  // ﾒｯｾｰｼﾞの項目名
										, "DeviceInfo.EquippedHardKey"  // 引数の項目名
										}
            };
            // The SDK-side paths in the table start with DeviceInfo rather than a Res prefix,
            // matching this output type's name, and a new row would use the same prefix as the
            // existing ones.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            // Each call creates its own CopyValue, so nothing from an earlier conversion is
            // carried into this one through the copier instance.
            CopyValue val = new CopyValue();
            // False is the first argument here, as in every ToResSdkIF in these converters, while
            // every ToReqMessage passes true.
            val.CopyTo(false, arrNA, input, output);


            // The object returned is the one CopyTo wrote into; a DeviceInfo property with no row
            // in the table keeps its constructed value.
            return output;
        }
        #endregion
    }
}
