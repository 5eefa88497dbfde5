/*
 * Holds the simple authentication on/off flag and the enhanced server mode flag, and converts them
 * to and from two wire shapes. The SimpleAuthenticationSettingNS info shape carries both flags,
 * while SimpleAuthenticationSetting carries only the on/off flag. Each reading overload changes a
 * flag only when the source supplies it. EnhancedServerMode has no setter, so it changes only
 * through the two-argument constructor or by reading the info shape.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using SimpleAuthenticationSettingInfoSQ = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 簡易認証設定の取得要求の応答を扱うクラスです。
    /// </summary>
    public class SimpleAuthenticationSettingInfo : DeviceSettingInfo
    {

        /// <summary>
        /// The on/off flag exposed as Enable.
        /// </summary>
        private bool m_SimpleAuthenticationSetting;
        /// <summary>
        /// Read-only from outside; see the EnhancedServerMode property.
        /// </summary>
        private bool m_EnhancedServerMode;

        /// <summary>
        /// SimpleAuthenticationSettingInfoのコンストラクタです。
        /// </summary>
        public SimpleAuthenticationSettingInfo()
            : base()
        {
            m_SimpleAuthenticationSetting = false;
            // Both flags start off.
            m_EnhancedServerMode = false;
        }

        /// <summary>
        /// SimpleAuthenticationSettingInfoのコンストラクタです。
        /// </summary>
        /// <param name="SimpleAuthenticationSetting">有効/無効の設定</param>
        public SimpleAuthenticationSettingInfo(bool SimpleAuthenticationSetting, bool EnhancedServerMode)
            : base()
        {
            // The only way for a caller to give EnhancedServerMode a value directly.
            m_SimpleAuthenticationSetting = SimpleAuthenticationSetting;
            m_EnhancedServerMode = EnhancedServerMode;
        }

        /// <summary>
        /// OpenAPI通信用簡易認証設定インスタンスに変換します。
        /// </summary>
        /// <returns>OpenAPI通信用簡易認証設定インスタンス</returns>
        public SimpleAuthenticationSettingInfoSQ.SimpleAuthenticationSettingInfo ToSimpleAuthenticationSettingInfo()
        {
            SimpleAuthenticationSettingInfoSQ.SimpleAuthenticationSettingInfo result = new SimpleAuthenticationSettingInfoSQ.SimpleAuthenticationSettingInfo();

            // Both flags are always written to the info shape.
            result.Enable = OAPConvert.OFFON(m_SimpleAuthenticationSetting);
            result.EnhancedServerMode = OAPConvert.OFFON(m_EnhancedServerMode);

            return result;
        }

        /// <summary>
        /// OpenAPI通信用簡易認証設定のインスタンスに変換します。
        /// </summary>
        /// <returns>OpenAPI通信用簡易認証設定のインスタンス</returns>
        public SimpleAuthenticationSetting ToSimpleAuthenticationSetting()
        {
            SimpleAuthenticationSetting result = new SimpleAuthenticationSetting();

            // Only Enable is written; EnhancedServerMode is left unassigned in this shape.
            result.Enable = OAPConvert.OFFON(m_SimpleAuthenticationSetting);

            return result;
        }

        /// <summary>
        /// 指定したOpenAPI通信用簡易認証設定のインスタンスの値を、
        /// このインスタンスに反映させます。
        /// </summary>
        /// <param name="source">変換する簡易認証設定</param>
        public void ToSimpleAuthenticationSetting(SimpleAuthenticationSettingInfoSQ.SimpleAuthenticationSettingInfo source)
        {
            if (source == null)
            {
                // A null source throws SDKLibraryArgumentNullException before any flag changes.
                throw new SDKLibraryArgumentNullException("source");
            }

            // 有効/無効の取得
            if (source.Enable != null)
            {
                // Read only when present; an absent Enable keeps the current value.
                m_SimpleAuthenticationSetting = OAPConvert.OFFON(source.Enable);
            }

            // 拡張サーバー連携モードの取得
            if (source.EnhancedServerMode != null)
            {
                // Read only when present, so a source without EnhancedServerMode leaves the
                // current mode as it was.
                m_EnhancedServerMode = OAPConvert.OFFON(source.EnhancedServerMode);
            }
        }

        /// <summary>
        /// 指定したOpenAPI通信用簡易認証設定のインスタンスの値を、
        /// このインスタンスに反映させます。
        /// </summary>
        /// <param name="source">変換する簡易認証設定</param>
        public void ToSimpleAuthenticationSetting(SimpleAuthenticationSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // 有効/無効の取得
            if (source.Enable != null)
            {
                // This overload never touches EnhancedServerMode, because this wire shape carries
                // only Enable.
                m_SimpleAuthenticationSetting = OAPConvert.OFFON(source.Enable);
            }
        }

        /// <summary>
        /// 有効/無効の設定を指定・取得します。
        /// </summary>
        public bool Enable
        {
            get { return m_SimpleAuthenticationSetting; }
            set { m_SimpleAuthenticationSetting = value; }
        }

        /// <summary>
        /// 拡張サーバー連携モードの設定を取得します。
        /// </summary>
        public bool EnhancedServerMode
        {
            // Getter only; see the constructor and the info-shape overload for how the value is
            // set.
            get { return m_EnhancedServerMode; }
        }
    }
}
