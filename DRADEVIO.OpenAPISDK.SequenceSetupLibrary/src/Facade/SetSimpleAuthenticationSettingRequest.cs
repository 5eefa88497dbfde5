/*
 * Writes the simple authentication setting. The constructor fixes the setting type and creates a
 * SimpleAuthenticationSettingInfo with both flags off. Building a request attaches only the on/off
 * flag, and reading a request fills SettingType through the base and then that flag when the
 * nested setting is present.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 簡易認証設定の設定を行うためのクラスです。
    /// </summary>
    public class SetSimpleAuthenticationSettingRequest : SetDeviceSettingRequest
    {
        private SimpleAuthenticationSettingInfo m_SimpleAuthenticationSetting;

        /// <summary>
        /// SetSimpleAuthenticationSettingRequestのコンストラクタです。
        /// </summary>
        public SetSimpleAuthenticationSettingRequest()
            : base(DeviceSettingType.SimpleAuthenticationSetting)
        {
            // Both flags start off, so an unchanged request turns simple authentication off.
            m_SimpleAuthenticationSetting = new SimpleAuthenticationSettingInfo();
        }

        /// <summary>
        /// このオブジェクトの値をReqSetDeviceSettingに変換して返します。
        /// </summary>
        /// <returns>変換したReqSetDeviceSetting</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting source = base.ToReqSetDeviceSetting();

            // ToSimpleAuthenticationSetting writes only Enable, so EnhancedServerMode is never
            // part of this request.
            source.SimpleAuthenticationSetting = m_SimpleAuthenticationSetting.ToSimpleAuthenticationSetting();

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
            // The base has already thrown on a null source. With a nested setting present, only
            // the on/off flag is read into the current object.
            if (source.SimpleAuthenticationSetting != null)
            {
                //値の変換
                m_SimpleAuthenticationSetting.ToSimpleAuthenticationSetting(source.SimpleAuthenticationSetting);
            }
        }

        /// <summary>
        /// 簡易認証設定の設定を指定・取得します。
        /// </summary>
        public SimpleAuthenticationSettingInfo SimpleAuthenticationSetting
        {
            get { return m_SimpleAuthenticationSetting; }
            set { m_SimpleAuthenticationSetting = value; }
        }
    }
}
