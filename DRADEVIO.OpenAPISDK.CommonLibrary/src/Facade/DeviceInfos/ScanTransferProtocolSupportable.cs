/*
 * Two independent flags report whether the scan function can send results over FTP and over
 * WebDAV. Both start false and are set one by one, so either, both or neither may be true.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされる送信プロトコルの情報オブジェクト
    /// </summary>
    public class ScanTransferProtocolSupportable
    {
        /// <summary>FTP</summary>
        private bool m_Ftp;
        /// <summary>WebDAV</summary>
        private bool m_WebDav;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanTransferProtocolSupportable()
        {
            m_Ftp = false;
            m_WebDav = false;
        }

        /// <summary>
        /// FTPのプロパティ
        /// </summary>
        public bool Ftp
        {
            get { return m_Ftp; }
            // Ftp is stored alone, and no code here derives it from WebDav.
            set { m_Ftp = value; }
        }

        /// <summary>
        /// WebDAVのプロパティ
        /// </summary>
        public bool WebDav
        {
            get { return m_WebDav; }
            set { m_WebDav = value; }
        }
    }
}
