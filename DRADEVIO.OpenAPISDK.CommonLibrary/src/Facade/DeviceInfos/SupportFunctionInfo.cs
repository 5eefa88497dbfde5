/*
 * Holds eleven on/off flags for the functions a device supports, such as scan, print, copy,
 * several FAX variants and the USB host board. Each flag is a private bool behind a matching
 * read/write property that stores and returns the value with no validation or side effects. A new
 * instance starts with every flag false, and callers fill it by setting properties one at a time.
 * Nothing synchronises access, so an instance shared across threads needs outside locking.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// サポート機能情報
    /// </summary>
    public class SupportFunctionInfo
    {
        /// <summary>スキャン</summary>
        private bool m_Scan;

        /// <summary>プリント</summary>
        private bool m_Print;

        /// <summary>コピー</summary>
        private bool m_Copy;

        /// <summary>FAX</summary>
        private bool m_Fax;

        /// <summary>FAX2</summary>
        private bool m_Fax2;

        /// <summary>FAX3</summary>
        private bool m_Fax3;

        /// <summary>FAX4</summary>
        private bool m_Fax4;

        /// <summary>SIPFAX</summary>
        private bool m_SipFax;

        /// <summary>iFAX</summary>
        private bool m_IFax;

        /// <summary>IPAddressFAX</summary>
        private bool m_IPAddressFax;

        /// <summary>USB接続ユニット</summary>
        private bool m_UsbHostBoard;

        /// <summary>
        /// Sets every flag to false explicitly; bool fields already default to false, so the result
        /// is the same, and any flag not set later reads false.
        /// </summary>
        public SupportFunctionInfo()
        {
            this.m_Scan = false;
            this.m_Print = false;
            this.m_Copy = false;
            this.m_Fax = false;
            this.m_Fax2 = false;
            this.m_Fax3 = false;
            this.m_Fax4 = false;
            this.m_SipFax = false;
            this.m_IFax = false;
            this.m_IPAddressFax = false;
            this.m_UsbHostBoard = false;
        }

        /// <summary>
        /// スキャン
        /// </summary>
        public bool Scan
        {
            // Getters and setters in this class are plain pass-throughs: after Scan = true,
            // reading Scan returns true, and a later set simply overwrites it.
            get { return this.m_Scan; }
            set { this.m_Scan = value; }
        }

        /// <summary>
        /// プリント
        /// </summary>
        public bool Print
        {
            get { return this.m_Print; }
            set { this.m_Print = value; }
        }

        /// <summary>
        /// コピー
        /// </summary>
        public bool Copy
        {
            get { return this.m_Copy; }
            set { this.m_Copy = value; }
        }

        /// <summary>
        /// FAX
        /// </summary>
        public bool Fax
        {
            // Fax, Fax2, Fax3 and Fax4 are independent flags, so setting one leaves the others
            // unchanged.
            get { return this.m_Fax; }
            set { this.m_Fax = value; }
        }

        /// <summary>
        /// FAX2
        /// </summary>
        public bool Fax2
        {
            get { return this.m_Fax2; }
            set { this.m_Fax2 = value; }
        }

        /// <summary>
        /// FAX3
        /// </summary>
        public bool Fax3
        {
            get { return this.m_Fax3; }
            set { this.m_Fax3 = value; }
        }

        /// <summary>
        /// FAX4
        /// </summary>
        public bool Fax4
        {
            get { return this.m_Fax4; }
            set { this.m_Fax4 = value; }
        }

        /// <summary>
        /// SIPFAX
        /// </summary>
        public bool SipFax
        {
            get { return this.m_SipFax; }
            set { this.m_SipFax = value; }
        }

        /// <summary>
        /// iFAX
        /// </summary>
        public bool IFax
        {
            get { return this.m_IFax; }
            set { this.m_IFax = value; }
        }

        /// <summary>
        /// IPAddressFAX
        /// </summary>
        public bool IPAddressFax
        {
            get { return this.m_IPAddressFax; }
            set { this.m_IPAddressFax = value; }
        }

        /// <summary>
        /// USB接続ユニット
        /// </summary>
        public bool UsbHostBoard
        {
            get { return this.m_UsbHostBoard; }
            set { this.m_UsbHostBoard = value; }
        }

    }
}
