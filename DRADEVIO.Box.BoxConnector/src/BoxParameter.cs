/*
 * Gathers the box-acquisition settings into one object by reading every value once, in its
 * constructor, from a RegCommon instance. The constructor also builds the nested FTPParameter and
 * TCPParameter objects and fills them in the same pass. A caller therefore gets a fully populated
 * snapshot just by writing new BoxParameter(). Because the values are copied into fields, later
 * changes at RegCommon's source are not seen until a new BoxParameter is constructed.
 */
using DRADEVIO.CommonControl.Access;

namespace DRADEVIO.Box.BoxConnector
{
    /// <summary>
    /// フォルダ取得設定を格納するクラス
    /// </summary>
    public class BoxParameter
    {
        #region ** プライベート変数 **
        //ボックスポーリング間隔
        private int m_pollingBox;

        //取得ファイル数上限値
        private int m_acquireFileNumLimit;

        // ハードディスク空き容量下限値
        private long m_HDDLimit;

        // テンポラリファイルパス
        private string m_TempFileRootPath;

        // MFPファイルを削除するか
        private bool m_IsMfpFileDelete;

        // プロトコルログ出力有無
        private bool m_IsProtocolLogEnable;

        // Mutex待ち時間
        private int m_MutexTimeout;

        // FTPの設定
        private FTPParameter m_FTPParameter;

        //TCPの設定
        private TCPParameter m_TCPParameter;
        #endregion

        #region ** パブリックプロパティ **
        /// <summary>
        /// Like every property here, the setter stores the value as given, with no range or null
        /// check.
        /// </summary>
        public int PollingBox
        {
            get { return m_pollingBox; }
            set { m_pollingBox = value; }
        }

        public int AcquireFileNumLimit
        {
            get { return m_acquireFileNumLimit; }
            set { m_acquireFileNumLimit = value; }
        }

        public long HDDLimit
        {
            get { return m_HDDLimit; }
            set { m_HDDLimit = value; }
        }

        public string TempFileRootPath
        {
            get { return m_TempFileRootPath; }
            set { m_TempFileRootPath = value; }
        }

        public bool IsMfpFileDelete
        {
            get { return m_IsMfpFileDelete; }
            set { m_IsMfpFileDelete = value; }
        }

        public bool IsProtocolLogEnable
        {
            get { return m_IsProtocolLogEnable; }
            set { m_IsProtocolLogEnable = value; }
        }

        public int MutexTimeout
        {
            get { return m_MutexTimeout; }
            set { m_MutexTimeout = value; }
        }

        /// <summary>
        /// The getter returns the stored instance itself, so changing e.g. FTPParameter.Port
        /// through it changes this object's settings; the setter replaces the whole nested object.
        /// </summary>
        public FTPParameter FTPParameter
        {
            get { return m_FTPParameter; }
            set { m_FTPParameter = value; }
        }

        public TCPParameter TCPParameter
        {
            get { return m_TCPParameter; }
            set { m_TCPParameter = value; }
        }
        #endregion

        #region ** コンストラクタ **
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BoxParameter()
        {
            // One RegCommon instance supplies every value below; none is read again after
            // construction.
            CommonControl.Access.RegCommon reg = new CommonControl.Access.RegCommon();
            
            PollingBox = reg.GetPollingBox();

            AcquireFileNumLimit = reg.GetAcquireFileNumLimit();

            HDDLimit = reg.GetHDDLimit();

            TempFileRootPath = reg.GetTempFileRootPath();

            IsMfpFileDelete = reg.GetIsMfpFileDelete();

            IsProtocolLogEnable = reg.GetIsProtocolLogEnable();

            MutexTimeout = reg.GetMutexTimeout();

            // The nested object must exist before its values are assigned; otherwise the next line
            // would throw a NullReferenceException.
            FTPParameter = new FTPParameter();

            FTPParameter.GetWaitTime = reg.GetFTPGetWaitTime();

            FTPParameter.RecvBufSize = reg.GetRecvBufSize();

            FTPParameter.WriteUnit = reg.GetWriteUnit();

            FTPParameter.Port = reg.GetFTPPort();

            // Created for the same reason as FTPParameter: the four TCP assignments below need a
            // non-null object.
            TCPParameter = new TCPParameter();

            TCPParameter.GetWaitTime = reg.GetTCPGetWaitTime();

            TCPParameter.ReqDataSize = reg.GetReqDataSize();

            TCPParameter.Port = reg.GetTCPPort();

            TCPParameter.SSLPort = reg.GetSSLPort();
        }
        #endregion
    }
}
