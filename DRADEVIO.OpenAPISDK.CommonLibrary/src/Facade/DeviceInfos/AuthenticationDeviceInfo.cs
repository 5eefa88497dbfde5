/*
 * Describes one authentication reader attached to the device: whether one is installed and, if so,
 * its product type ID, manufacturer, serial number and firmware version. The four-argument
 * constructor records a present reader. The parameterless one builds a placeholder that reports
 * nothing installed. Every property can be set freely afterwards.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class AuthenticationDeviceInfo
    {
        #region プライベートフィールド
        /// <summary> 装置が装着されているかどうか </summary>
        private bool m_Installed;
        /// <summary> 製品のタイプID </summary>
        private string m_Product;
        /// <summary> 製造会社 </summary>
        private string m_Manufacturer;
        /// <summary> シリアルナンバー </summary>
        private string m_SerialNo;
        /// <summary> ファームウェアのバージョン </summary>
        private string m_FirmwareVersion;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// AuthenticationDeviceInfoのインスタンスを初期化します。
        /// </summary>
        /// <param name="product">製品番号</param>
        /// <param name="manufacturer">製造業者</param>
        /// <param name="serialNo">シリアル番号</param>
        /// <param name="firmwareVersion">ファームウェアバージョン</param>
        public AuthenticationDeviceInfo(string product, string manufacturer, string serialNo, string firmwareVersion)
        {
            // Supplying details means a reader is present, so Installed starts true; the arguments
            // are stored as given, null included.
            m_Installed = true;
            m_Product = product;
            m_Manufacturer = manufacturer;
            m_SerialNo = serialNo;
            m_FirmwareVersion = firmwareVersion;
        }

        /// <summary>
        /// AuthenticationDeviceInfoのインスタンスを初期化します。
        /// </summary>
        public AuthenticationDeviceInfo()
        {
            // The empty form stands for a missing reader: Installed is false and each string is
            // string.Empty rather than null, so callers can read the properties without null
            // checks.
            m_Installed = false;
            m_Product = string.Empty;
            m_Manufacturer = string.Empty;
            m_SerialNo = string.Empty;
            m_FirmwareVersion = string.Empty;
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// 装置が装着されているかどうかの情報を取得または設定します。
        /// 装着されている場合は<c>true</c>、それ以外は<c>false</c>。
        /// </summary>
        public bool Installed
        {
            // Installed is not tied to the string fields, so true with empty strings, or false
            // with filled-in details, can both occur.
            get { return m_Installed; }
            set { m_Installed = value; }
        }

        /// <summary>
        /// 製品のタイプIDを取得または設定します。
        /// </summary>
        public string Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        /// <summary>
        /// 製造会社を取得または設定します。
        /// </summary>
        public string Manufacturer
        {
            get { return m_Manufacturer; }
            set { m_Manufacturer = value; }
        }

        /// <summary>
        /// シリアルナンバーを取得または設定します。
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }

        /// <summary>
        /// ファームウェアのバージョンを取得または設定します。
        /// </summary>
        public string FirmwareVersion
        {
            get { return m_FirmwareVersion; }
            set { m_FirmwareVersion = value; }
        }
        #endregion
    }
}
