/*
 * Writes the server-down counter limit setting. The constructor fixes the setting type and creates
 * a ServerDownCounterLimitationSettingInfo with everything off. Building a request attaches that
 * object's wire form, which carries the page, box and charge limits only when its master flag is
 * on. Reading a request fills SettingType through the base and then the nested setting when
 * present.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// サーバーダウン時カウンター制限設定の設定を行うためのクラスです。
    /// </summary>
    public class SetServerDownCounterLimitSettingRequest : SetDeviceSettingRequest
    {
        private ServerDownCounterLimitationSettingInfo m_ServerDownCounterLimitSetting;

        /// <summary>
        /// SetServerDownCounterLimitSettingRequestのコンストラクタです。
        /// </summary>
        public SetServerDownCounterLimitSettingRequest()
            : base(DeviceSettingType.ServerDownCounterLimit)
        {
            // Defaults are master flag off and overwrite off, so an unchanged request sends only
            // those two flags.
            m_ServerDownCounterLimitSetting = new ServerDownCounterLimitationSettingInfo();
        }

        /// <summary>
        /// このオブジェクトの値をReqSetDeviceSettingに変換して返します。
        /// </summary>
        /// <returns>変換したReqSetDeviceSetting</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting source = base.ToReqSetDeviceSetting();

            // The nested limits appear in the request only when the setting's Enable is true.
            source.ServerDownCounterLimitSetting = m_ServerDownCounterLimitSetting.ToServerDownCounterLimitSetting();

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
            // The base has already rejected a null source. A missing nested setting keeps the
            // current object; a present one updates it in place.
            if (source.ServerDownCounterLimitSetting != null)
            {
                //値の変換
                m_ServerDownCounterLimitSetting.ToServerDownCounterLimitSetting(source.ServerDownCounterLimitSetting);
            }
        }

        /// <summary>
        /// サーバーダウン時カウンター制限設定の設定を指定・取得します。
        /// </summary>
        public ServerDownCounterLimitationSettingInfo ServerDownCounterLimitationSettingInfo
        {
            get { return m_ServerDownCounterLimitSetting; }
            set { m_ServerDownCounterLimitSetting = value; }
        }
    }
}
