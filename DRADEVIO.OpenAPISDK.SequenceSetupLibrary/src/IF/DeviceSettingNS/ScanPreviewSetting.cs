/*
 * Converts the preview values held by the PreviewSettingInfo base to and from device setting
 * messages. The type here pairs the ScanPreview setting type with the message slot named
 * PreviewSetting, in both the request it builds and the response Parse reads. Both conversions use
 * the base's ToPreviewSetting overloads.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DeviceSettingType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DeviceSettingType;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    /// <summary>
    /// スキャンプレビュー設定（拡張機能設定）です。値と変換は PreviewSettingInfo のものを使い、拡張機能設定の変更要求・取得応答との変換を加えます。
    /// </summary>
    public class ScanPreviewSetting : DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.PreviewSettingInfo
    {
        /// <summary>
        /// 拡張機能設定の変更要求に変換します。
        /// </summary>
        /// <returns>拡張機能設定の変更要求</returns>
        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting request = new ReqSetDeviceSetting();
            // The setting type is ScanPreview, but the request slot filled below is
            // PreviewSetting. Keep the two names paired if either changes.
            request.SettingType = ((int)DeviceSettingType.ScanPreview).ToString();
            request.PreviewSetting = ToPreviewSetting();
            return request;
        }

        /// <summary>
        /// 拡張機能設定の取得応答から設定値を読み取ります。応答に設定が無い場合は現在の値を保ちます。
        /// </summary>
        /// <param name="source">拡張機能設定の取得応答</param>
        public void Parse(ResGetDeviceSetting source)
        {
            // The null check runs before any read, so a null argument throws and the inherited
            // values are left as they were.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.PreviewSetting != null)
            {
                ToPreviewSetting(source.PreviewSetting);
            }
        }
    }
}
