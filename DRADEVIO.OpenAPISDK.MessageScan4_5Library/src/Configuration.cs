/*
 * Bundles four settings objects (address, common library settings, communication settings and
 * device information) behind get/set properties with no logic of its own. Every field starts null
 * and stays so until a caller assigns it. Nothing here creates, validates or copies these objects,
 * so readers must check for null before use.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// アプリケーションの設定
    /// </summary>
    internal class Configuration
    {
        /// <summary>
        /// Null until the AddressInfo setter runs; the getter hands back exactly what was stored.
        /// </summary>
        private AddressInfo m_AddressInfo;
        /// <summary>
        /// Like the other fields, this holds whatever was last assigned, null included.
        /// </summary>
        private CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// このライブラリ の通信状態情報を集約するクラス。
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// このライブラリ の格納するデバイス情報を集約するクラス。
        /// </summary>
        private DeviceInfo m_DeviceInfo;

        /// <summary>
        /// アドレス情報を取得/設定する
        /// </summary>
        public AddressInfo AddressInfo
        {
            get { return this.m_AddressInfo; }
            // Accepts null, which simply clears the stored address information.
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

        /// <summary>
        /// デバイス情報を取得/設定する
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get { return this.m_DeviceInfo; }
            set { this.m_DeviceInfo = value; }
        }
    }
}
