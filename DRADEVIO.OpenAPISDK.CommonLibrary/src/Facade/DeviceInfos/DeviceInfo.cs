/*
 * Bundles what the SDK reports about a device: four identifying strings plus one sub-object for
 * each information area. The constructor builds every sub-object, so a fresh instance can be
 * walked without null checks, while the four strings stay null until assigned. Every area except
 * Hdd can be swapped wholesale through its setter. The setter stores whatever reference it is
 * given, including null, and a caller still holding the old sub-object no longer sees the device's
 * current one. Hdd is fixed at construction, and its content changes only through
 * HddInfo.Installed.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class DeviceInfo
    {
        /// <summary>
        /// The constructor never assigns these, so ProductName, ProductID, MacAddress and SerialNo
        /// return null until something sets them.
        /// </summary>
        private string m_ProductName;
        private string m_ProductID;

        /// <summary>
        /// This MAC address is a separate field from Network.MacAddress; nothing here copies one
        /// into the other, so both must be set if both are read.
        /// </summary>
        private string m_MacAddress;
        private string m_SerialNo;

        private AuthenticationInfo m_Authentication;
        private ScanInfo m_Scan;
        private OpenAPIInfo m_OpenAPI;
        private PanelInfo m_Panel;
        private NetworkInfo m_Network;
        private UserContactInfo m_UserContact;
        private CapabilityInfo m_Capability;
        private SupportFunctionInfo m_SupportFunction;
        private HddInfo m_Hdd;
        private PrintInfo m_Print;
        private JobLogInfo m_JobLog;
        private InputInfo m_Input;
        private HardKeyInfo m_HardKeyInfo;
        private RemainingContentAreaInfo m_RemainingContentAreaInfo;
        private MFPConfigurationInformationInfo m_MFPConfigurationInformationInfo;

        /// <summary>
        /// Fills all fifteen object-typed fields with new instances, so each DeviceInfo owns its
        /// own sub-objects and two instances share one only if a setter assigns the same reference
        /// to both.
        /// </summary>
        public DeviceInfo()
        {
            // Starts with no hard disk reported (Installed false); since Hdd has no setter,
            // changing Hdd.Installed is the only way to alter this later.
            m_Hdd = new HddInfo(false);
            m_Authentication = new AuthenticationInfo();
            m_OpenAPI = new OpenAPIInfo();
            m_Scan = new ScanInfo();
            m_Print = new PrintInfo();
            m_Panel = new PanelInfo();
            m_Network = new NetworkInfo();
            m_UserContact = new UserContactInfo();
            m_Capability = new CapabilityInfo(false);
            m_SupportFunction = new SupportFunctionInfo();
            m_JobLog = new JobLogInfo();
            m_Input = new InputInfo();
            m_HardKeyInfo = new HardKeyInfo();
            m_RemainingContentAreaInfo = new RemainingContentAreaInfo();
            m_MFPConfigurationInformationInfo = new MFPConfigurationInformationInfo();
        }

        /// <summary>
        /// 製品名
        /// </summary>
        public string ProductName
        {
            get { return m_ProductName; }
            set { m_ProductName = value; }
        }
        /// <summary>
        /// 機種名
        /// </summary>
        public string ProductID
        {
            get { return m_ProductID; }
            set { m_ProductID = value; }
        }
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }
        /// <summary>
        /// 機番
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }
        /// <summary>
        /// 認証機能情報
        /// </summary>
        public AuthenticationInfo Authentication
        {
            get { return m_Authentication; }
            // Stores the reference as given; after any area setter has been passed null, reads of
            // that area return null, so walking code must then guard against it.
            set { m_Authentication = value; }
        }
        /// <summary>
        /// スキャン機能情報
        /// </summary>
        public ScanInfo Scan
        {
            get { return m_Scan; }
            set { m_Scan = value; }
        }
        /// <summary>
        /// OpenAPI情報
        /// </summary>
        public OpenAPIInfo OpenAPI
        {
            get { return m_OpenAPI; }
            set { m_OpenAPI = value; }
        }
        /// <summary>
        /// User contact information command support information
        /// </summary>
        public UserContactInfo UserContact
        {
            get { return m_UserContact; }
            set { m_UserContact = value; }
        }
        /// <summary>
        /// サービス情報
        /// </summary>
        public CapabilityInfo Capability
        {
            get { return m_Capability; }
            set { m_Capability = value; }
        }
        /// <summary>
        /// 印刷情報
        /// </summary>
        public PrintInfo Print
        {
            get { return m_Print; }
            set { m_Print = value; }
        }
        /// <summary>
        /// パネル情報
        /// </summary>
        public PanelInfo Panel
        {
            get { return m_Panel; }
            set { m_Panel = value; }
        }
        /// <summary>
        /// ネットワーク情報
        /// </summary>
        public NetworkInfo Network
        {
            get { return m_Network; }
            set { m_Network = value; }
        }
        /// <summary>
        /// ジョブ機能情報
        /// </summary>
        public SupportFunctionInfo SupportFunction
        {
            get { return m_SupportFunction; }
            set { m_SupportFunction = value; }
        }
        /// <summary>
        /// ジョブログ情報
        /// </summary>
        public JobLogInfo JobLog
        {
            get { return m_JobLog; }
            set { m_JobLog = value; }
        }
        /// <summary>
        /// ハードディスク情報
        /// </summary>
        public HddInfo Hdd
        {
            // Read-only unlike the other areas, so the HddInfo made in the constructor is returned
            // for the whole life of the instance.
            get { return m_Hdd; }
        }
        
        /// <summary>
        /// 入力デバイス情報
        /// </summary>
        public InputInfo Input
        {
            get { return m_Input; }
            set { m_Input = value; }
        }

        /// <summary>
        /// Get HardKey Information
        /// </summary>
        public HardKeyInfo HardKeyInfo
        {
            get { return m_HardKeyInfo; }
            set { m_HardKeyInfo = value; }
        }

        /// <summary>
        /// Get DRAM's usable space for each usage (excluding the minimum usage amount set at the factory shipment)
        /// </summary>
        public RemainingContentAreaInfo RemainingContentAreaInfo
        {
            get { return m_RemainingContentAreaInfo; }
            set { m_RemainingContentAreaInfo = value; }
        }

        /// <summary>
        /// Get configuration information
        /// </summary>
        public MFPConfigurationInformationInfo MFPConfigurationInformationInfo
        {
            get { return m_MFPConfigurationInformationInfo; }
            set { m_MFPConfigurationInformationInfo = value; }
        }
    }
}
