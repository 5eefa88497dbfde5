/*
 * Holds the screen saver on/off flag and converts it to and from the ScreenSaverSetting wire
 * object. Both conversion directions go through OAPConvert.OFFON, and the reading overload changes
 * the flag only when the source supplies Enable.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// スクリーンセーバー設定の取得要求の応答を扱うクラスです。
    /// </summary>
    public class ScreenSaverSettingInfo : DeviceSettingInfo
    {

        /// <summary>
        /// The single on/off value sent and read for the screen saver.
        /// </summary>
        private bool m_Enable;

        /// <summary>
        /// ScreenSaverSettingInfoのコンストラクタです。
        /// </summary>
        public ScreenSaverSettingInfo()
            : base()
        {
            // Off by default, so a freshly built setting sends the off value unless Enable is set
            // first.
            m_Enable = false;
        }

        /// <summary>
        /// ScreenSaverSettingInfoのコンストラクタです。
        /// </summary>
        /// <param name="enable">有効/無効の設定</param>
        public ScreenSaverSettingInfo(bool enable)
            : base()
        {
            m_Enable = enable;
        }

        /// <summary>
        /// OpenAPI通信用スクリーンセーバー設定のインスタンスに変換します。
        /// </summary>
        /// <returns>OpenAPI通信用スクリーンセーバー設定のインスタンス</returns>
        public ScreenSaverSetting ToScreenSaverSetting()
        {
            ScreenSaverSetting result = new ScreenSaverSetting();

            // Enable is always written, so the wire object never lacks the flag.
            result.Enable = OAPConvert.OFFON(m_Enable);

            return result;
        }

        /// <summary>
        /// 指定したOpenAPI通信用スクリーンセーバー設定のインスタンスの値を、
        /// このインスタンスに反映させます。
        /// </summary>
        /// <param name="source">変換するスクリーンセーバー設定</param>
        public void ToScreenSaverSetting(ScreenSaverSetting source)
        {
            if (source == null)
            {
                // A null source throws SDKLibraryArgumentNullException, not the standard
                // ArgumentNullException used in some sibling classes.
                throw new SDKLibraryArgumentNullException("source");
            }

            // 有効/無効の取得
            if (source.Enable != null)
            {
                // Reached only when Enable is present; an absent Enable keeps the current flag.
                m_Enable = OAPConvert.OFFON(source.Enable);
            }
        }

        /// <summary>
        /// 有効/無効の設定を指定・取得します。
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
