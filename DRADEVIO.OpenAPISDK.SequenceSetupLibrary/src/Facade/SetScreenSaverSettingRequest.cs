/*
 * Writes the screen saver setting. The constructor fixes the setting type to ScreenSaver and
 * creates a ScreenSaverSettingInfo that starts off. Building a request adds that flag to the base
 * request, and reading a request fills SettingType through the base and then the flag when the
 * nested setting is present.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// スクリーンセーバー設定の設定を行うためのクラスです。
    /// </summary>
    public class SetScreenSaverSettingRequest : SetDeviceSettingRequest
    {
        private ScreenSaverSettingInfo m_ScreenSaverSetting;

        /// <summary>
        /// SetScreenSaverSettingRequestのコンストラクタです。
        /// </summary>
        public SetScreenSaverSettingRequest()
            : base(DeviceSettingType.ScreenSaver)
        {
            // The default instance is off, so sending without changing it sets the screen saver
            // off.
            m_ScreenSaverSetting = new ScreenSaverSettingInfo();
        }

        /// <summary>
        /// このオブジェクトの値をReqSetDeviceSettingに変換して返します。
        /// </summary>
        /// <returns>変換したReqSetDeviceSetting</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting source = base.ToReqSetDeviceSetting();

            // ScreenSaverSettingInfo.ToScreenSaverSetting always writes Enable, so the nested
            // setting always carries the flag.
            source.ScreenSaverSetting = m_ScreenSaverSetting.ToScreenSaverSetting();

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
            // The base has already thrown on a null source. A missing nested setting leaves the
            // current flag unchanged.
            if (source.ScreenSaverSetting != null)
            {
                //値の変換
                m_ScreenSaverSetting.ToScreenSaverSetting(source.ScreenSaverSetting);
            }
        }

        /// <summary>
        /// スクリーンセーバー設定の設定を指定・取得します。
        /// </summary>
        public ScreenSaverSettingInfo ScreenSaverSetting
        {
            get { return m_ScreenSaverSetting; }
            set { m_ScreenSaverSetting = value; }
        }
    }
}
