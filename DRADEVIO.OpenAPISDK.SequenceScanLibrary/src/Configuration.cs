/*
 * Holds the settings for the linked sequence as five separate objects: address info, common
 * library settings, device communication settings, device info and the received function version
 * list. Each property only reads or writes its backing field, with no checks and no copying, so
 * the caller and this object share the same instances.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// 連動シーケンスの設定情報クラス
    /// </summary>
    class Configuration
    {
        private AddressInfo m_AddressInfo;

        private CommonLibrarySetting m_CommonLibrarySetting;

        private DeviceCommunicationSetting m_DeviceCommunicationSetting;

        private DeviceInfo m_DeviceInfo;

        private ReceiveFunctionVersionList m_ReceiveFunctionVersionList;

        /// <summary>
        /// The constructor assigns nothing, so every property reads null until its setter has run;
        /// code reading these values must either assign them first or allow for null.
        /// </summary>
        public Configuration() { }

        /// <summary>
        /// AddressInfo
        /// </summary>
        public AddressInfo AddressInfo
        {
            set { m_AddressInfo = value; }
            get { return m_AddressInfo; }
        }

        /// <summary>
        /// Scanアイコンで登録したScanApplicationに渡す各ライブラリの設定情報
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // Only the reference is stored, so later changes made to the passed setting object are
            // also seen through this property.
            set { m_CommonLibrarySetting = value; }
            get { return m_CommonLibrarySetting; }
        }

        /// <summary>
        /// DeviceCommunicationSetting
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set { m_DeviceCommunicationSetting = value; }
            get { return m_DeviceCommunicationSetting; }
        }

        /// <summary>
        /// DeviceInfo
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            set { m_DeviceInfo = value; }
            get { return m_DeviceInfo; }
        }

        /// <summary>
        /// ReceiveFunctionVersionList
        /// </summary>
        public ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            set { m_ReceiveFunctionVersionList = value; }
            get { return m_ReceiveFunctionVersionList; }
        }
    }
}
