/*
 * Groups three settings objects under one internal holder so they can be passed around together:
 * address information, common library settings and device communication settings. Each property
 * reads and writes its own private field with no check and no side effect. The value set is
 * therefore the value read back, and that includes null.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// アプリケーションの設定
    /// </summary>
    internal class Configuration
    {
        /// <summary>
        /// The backing fields keep their default until a setter runs. Nothing here fills them, so
        /// code that reads them must expect them to be unset.
        /// </summary>
        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// アドレス情報を取得/設定する
        /// </summary>
        public AddressInfo AddressInfo
        {
            get { return this.m_AddressInfo; }
            set { this.m_AddressInfo = value; }
        }

        /// <summary>
        /// アプリケーション共通設定情報を取得/設定する。
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get { return this.m_CommonLibrarySetting; }
            set { this.m_CommonLibrarySetting = value; }
        }

        /// <summary>
        /// 通信状態情報を取得/設定する
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return this.m_DeviceCommunicationSetting; }
            set { this.m_DeviceCommunicationSetting = value; }
        }
    }
}
