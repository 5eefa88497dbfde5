/*
 * Writes the Scan to HOME setting. The constructor fixes the setting type and creates an empty
 * ScanToHomeSettingInfo. The parameterless ToReqSetDeviceSetting adds that setting's wire form to
 * the base request, and the overload taking a request reads the type through the base and then
 * reads the nested setting when it is present.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Scan to HOME設定の設定を行うためのクラスです。
    /// </summary>
    public class SetScanToHomeSettingRequest : SetDeviceSettingRequest
    {
        private ScanToHomeSettingInfo m_ScanToHomeSetting;

        /// <summary>
        /// SetScanToHomeSettingRequestのコンストラクタです。
        /// </summary>
        public SetScanToHomeSettingRequest()
            : base(DeviceSettingType.ScanToHomeSetting)
        {
            // Starts non-null so that building the request never dereferences a null setting
            // unless the property setter assigns one.
            m_ScanToHomeSetting = new ScanToHomeSettingInfo();
        }

        /// <summary>
        /// このオブジェクトの値をReqSetDeviceSettingに変換して返します。
        /// </summary>
        /// <returns>変換したReqSetDeviceSetting</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            // The base builds the request and fills SettingType before the nested setting is
            // attached.
            ReqSetDeviceSetting source = base.ToReqSetDeviceSetting();

            source.ScanToHomeSetting = m_ScanToHomeSetting.ToScanToHomeSetting();

            return source;
        }

        /// <summary>
        /// 指定したReqSetDeviceSettingのインスタンスの値を、このオブジェクトに反映させます。
        /// </summary>
        /// <param name="source">変換するReqSetDeviceSetting</param>
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            //値の変換
            base.ToReqSetDeviceSetting(source);
            // A null source has already made the base throw by this point. A missing nested
            // setting leaves the current ScanToHomeSettingInfo as it was.
            if (source.ScanToHomeSetting != null)
            {
                //値の変換
                m_ScanToHomeSetting.ToScanToHomeSetting(source.ScanToHomeSetting);
            }
        }

        /// <summary>
        /// Scan to HOME設定を指定・取得します。
        /// </summary>
        public ScanToHomeSettingInfo ScanToHomeSetting
        {
            get { return m_ScanToHomeSetting; }
            set { m_ScanToHomeSetting = value; }
        }
    }
}
