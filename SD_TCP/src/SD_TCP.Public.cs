/*
 * Exposes the component's settings, the events the host subscribes to, and three entry points that
 * each start one asynchronous session with a different operation code. Every property only reads
 * or writes its private backing field, so values take effect on the next session that StartComm
 * begins. StartComm clears all per-session state, loads the debug flag from the host's settings
 * file and begins connecting to the SSL port, and later stages carry on from the connect callback.
 * If the connect cannot even be started, the failure is logged and reported synchronously through
 * FireFinNGEvent before StartComm returns.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;

namespace SD_TCP
{
    /// <summary>
    /// SD_TCP の公開部分（プロパティ、イベント、呼び出し口）
    /// </summary>
    public partial class SD_TCP : System.ComponentModel.Component
    {
        #region Event

        /// <summary>ログ通知</summary>
        public event LogHandler Log;
        /// <summary>取得対象ファイル通知（bFileGet=false で取得しない）</summary>
        public event FileStatusHandler FileStatus;
        /// <summary>受信サイズ通知（bNext=false で取得中止）</summary>
        public event GetFileSizeHandler GetFileSize;
        /// <summary>ファイル取得完了通知（nFileDelete=2 で本体の文書を削除しない）</summary>
        public event GetFileHandler GetFile;
        /// <summary>本体文書削除通知</summary>
        public event DelFileHandler DelFile;
        /// <summary>取得処理終了通知（GetScanData の最後に必ず通知する）</summary>
        public event EndGetFileHandler EndGetFile;
        /// <summary>設定ファイルパス取得</summary>
        public event GetIniFilePathHandler GetIniFilePath;
        /// <summary>外部認証サーバ情報取得完了</summary>
        public event FinGetExAuthInfoHandler FinGetExAuthInfo;
        /// <summary>中間認証画面情報取得完了</summary>
        public event FinGetMidAuthInfoHandler FinGetMidAuthInfo;

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor for use outside a designer container; it only creates the
        /// internal container.
        /// </summary>
        public SD_TCP()
        {
            InitializeComponent();
        }

        public SD_TCP(IContainer container)
        {
            // Registering with the container first lets that container's disposal also dispose
            // this component.
            container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// The internal container is disposed only on an explicit Dispose, when disposing is true,
        /// and never from a finalizer path; the base class is always called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Property

        /// <summary>MFP ホスト名（IP アドレス）</summary>
        public string sHostName { get { return _sHostName; } set { _sHostName = value; } }
        /// <summary>ボックス番号</summary>
        public long lBoxNo { get { return _lBoxNo; } set { _lBoxNo = value; } }
        /// <summary>取得ファイル保存フォルダ</summary>
        public string sSaveDirectory { get { return _sSaveDirectory; } set { _sSaveDirectory = value; } }
        /// <summary>取得後に本体の文書を削除する</summary>
        public bool bFileDel { get { return _bFileDel; } set { _bFileDel = value; } }
        /// <summary>取得処理を行う（false で次の文書から取得しない）</summary>
        public bool bRun { get { return _bRun; } set { _bRun = value; } }
        /// <summary>受信待ち時間(ms)</summary>
        public long lTimeOut { get { return _lTimeOut; } set { _lTimeOut = value; } }
        /// <summary>機種詳細コード</summary>
        public short nMachineDetail { get { return _nMachineDetail; } set { _nMachineDetail = value; } }
        /// <summary>ボックスパスワード</summary>
        public string sBoxPass { get { return _sBoxPass; } set { _sBoxPass = value; } }
        /// <summary>手動取得（取得件数の上限を使わない）</summary>
        public bool bManualFlag { get { return _bManualFlag; } set { _bManualFlag = value; } }
        /// <summary>一回の受信要求サイズ(KB)</summary>
        public long lReqDataSize { get { return _lReqDataSize; } set { _lReqDataSize = value; } }
        /// <summary>書き込み単位（受信要求何回分をまとめてファイルに書くか）</summary>
        public long lWriteUnit { get { return _lWriteUnit; } set { _lWriteUnit = value; } }
        /// <summary>一回の取得件数上限</summary>
        public long lMaxGetCnt { get { return _lMaxGetCnt; } set { _lMaxGetCnt = value; } }
        /// <summary>ボックス管理者パスワード</summary>
        public string sAdminPass { get { return _sAdminPass; } set { _sAdminPass = value; } }
        /// <summary>機種名（DES 鍵）</summary>
        public string sMachineType { get { return _sMachineType; } set { _sMachineType = value; } }
        /// <summary>ボックス種別 0:公開 1:個人 2:グループ</summary>
        public short nBoxType { get { return _nBoxType; } set { _nBoxType = value; } }
        /// <summary>ユーザー名</summary>
        public string sUserName { get { return _sUserName; } set { _sUserName = value; } }
        /// <summary>ユーザーパスワード</summary>
        public string sUserPass { get { return _sUserPass; } set { _sUserPass = value; } }
        /// <summary>部門名</summary>
        public string sAccountID { get { return _sAccountID; } set { _sAccountID = value; } }
        /// <summary>部門パスワード</summary>
        public string sAccountPass { get { return _sAccountPass; } set { _sAccountPass = value; } }
        /// <summary>外部認証サーバ名</summary>
        public string sExAuthSvr { get { return _sExAuthSvr; } set { _sExAuthSvr = value; } }
        /// <summary>中間認証ファイル ID</summary>
        public long lMidAuthFileID { get { return _lMidAuthFileID; } set { _lMidAuthFileID = value; } }
        /// <summary>中間認証ファイルのフォルダ</summary>
        public string sMidAuthFilePath { get { return _sMidAuthFilePath; } set { _sMidAuthFilePath = value; } }
        /// <summary>非SSL ポート</summary>
        public int lNonSSLPort { get { return _lNonSSLPort; } set { _lNonSSLPort = value; } }
        /// <summary>SSL ポート</summary>
        public int lSSLPort { get { return _lSSLPort; } set { _lSSLPort = value; } }
        /// <summary>機種コード</summary>
        public string sCode { get { return _sCode; } set { _sCode = value; } }
        /// <summary>FAX 転送出力指定</summary>
        public long lFAXTransferType { get { return _lFAXTransferType; } set { _lFAXTransferType = value; } }
        /// <summary>取得ファイル形式（FORMAT_*、6 はスキャン時の形式）</summary>
        public long lAcquisitionFormat { get { return _lAcquisitionFormat; } set { _lAcquisitionFormat = value; } }
        /// <summary>リアルBOX対応</summary>
        public short nBOXUsed { get { return _nBoxUsed; } set { _nBoxUsed = value; } }

        #endregion

        #region Method

        /// <summary>
        /// ボックスの文書を取得する。非同期で動き、終了時に必ず EndGetFile を通知する。
        /// </summary>
        public void GetScanData()
        {
            // Returns as soon as the connect has been started, so callers must rely on the events
            // rather than on this call finishing the transfer.
            StartComm(OP_SCANDATA);
        }

        /// <summary>
        /// 外部認証サーバ情報を取得する。結果は FinGetExAuthInfo（失敗時は bySuccess=null）。
        /// </summary>
        public void GetExAuthSvrInfo()
        {
            StartComm(OP_GETEXAUTH);
        }

        /// <summary>
        /// 中間認証画面情報を取得する。結果は FinGetMidAuthInfo（失敗時は bySuccess=null）。
        /// </summary>
        public void GetMidAuthScreenInfo()
        {
            StartComm(OP_GETMIDAUTH);
        }

        /// <summary>
        /// 最後のエラー内容（エラーがなければ空文字）
        /// </summary>
        public string GetLastErrorString()
        {
            // Cleared at the start of every session, so it describes only the most recent run.
            return m_strLastErrorMsg;
        }

        #endregion

        #region StartComm

        /// <summary>
        /// 通信開始：状態を初期化し、SSL ポートへ接続する（失敗時は非SSL ポート、pTcpSock_SSL_Connect_Callback）
        /// </summary>
        private void StartComm(int nOperation)
        {
            // The requested operation is kept for the rest of the session, and every flag, counter
            // and buffer below is reset so nothing from an earlier run on the same component
            // carries over.
            m_nOperation = nOperation;
            m_strLastErrorMsg = "";
            m_Err = "";
            m_fVersion = 0;
            m_bChap = false;
            m_bAES = false;
            m_nChallengeLen = 0;
            m_bSSLConn = false;
            m_bNonSSL = false;
            m_bBoxLogin = false;
            m_bAccountLogin = false;
            m_bUserLogin = false;
            m_bCustomizedLogin = false;
            m_bGetColorDoc = false;
            m_nLoginUser = 0;
            m_nAccountType = 0;
            // A new list replaces the old reference instead of clearing it, so a list from an
            // earlier session is left untouched.
            m_lstDocInfo = new System.Collections.Generic.List<DOCINFODATA>();
            m_stCurrentDocument = 0;
            m_nFileCnt = 0;
            m_dwGetFileErr = 0;
            m_pExAuthInfo = null;
            m_pMidAuthInfo = null;
            m_nIndexMidAuthInfo = 0;
            m_nIndexCstmLoginInfo = 0;
            m_bFinEvent = false;
            NetStream = null;
            SSLStream = null;

            // Read before connecting so the debug setting applies to the whole session, including
            // connect errors.
            ReadIniFile();

            m_dwStatus = STATUS_START;
            // A new TcpClient is created for each session and passed as the callback state so the
            // callback works on this exact socket.
            pTcpSock = new TcpClient();
            try
            {
                pTcpSock.BeginConnect(_sHostName, _lSSLPort, new AsyncCallback(pTcpSock_SSL_Connect_Callback), pTcpSock);
            }
            catch (Exception exc)
            {
                // For example, with SSL port 443 the message is the box name prefix followed by
                // "Connect(443) Error: " and the exception text.
                m_strLastErrorMsg = GetBoxName() + "Connect(" + _lSSLPort.ToString() + ") Error: " + exc.Message;
                OnLog(m_strLastErrorMsg);
                // The socket is dropped and the status is set to end before the failure event
                // fires, so handlers see a finished session.
                pTcpSock = null;
                m_dwStatus = STATUS_END;
                FireFinNGEvent();
            }
        }

        /// <summary>
        /// 設定ファイル（ホストが GetIniFilePath で渡す）の [SD_TCP] DebugFile=1 でデバッグファイルを出力する。
        /// デバッグファイルは設定ファイルと同じフォルダに作る。
        /// </summary>
        private void ReadIniFile()
        {
            // The args are created even when no handler is attached; in that case the path keeps
            // the constructor's default, and a null or empty path ends the read.
            GetIniFilePathEventArgs e = new GetIniFilePathEventArgs();
            if (GetIniFilePath != null)
            {
                GetIniFilePath(this, e);
            }
            // Both values are reset before the early return, so a missing file or path turns debug
            // output off for this session.
            m_bDebugFile = false;
            m_strInstallDir = "";
            if (string.IsNullOrEmpty(e.sIniFilePath) || !File.Exists(e.sIniFilePath))
            {
                return;
            }
            // GetFullPath makes a relative path absolute before taking its folder, so debug files
            // land beside the settings file and not in the working directory.
            m_strInstallDir = Path.GetDirectoryName(Path.GetFullPath(e.sIniFilePath));
            bool bSection = false;
            foreach (string sLine in File.ReadAllLines(e.sIniFilePath))
            {
                // Lines are trimmed so indented keys and section headers still match.
                string s = sLine.Trim();
                if (s.StartsWith("["))
                {
                    // Any header switches the section; only "[SD_TCP]", compared
                    // case-insensitively, enables matching, so "[sd_tcp]" turns it on and
                    // "[Other]" turns it off again.
                    bSection = string.Equals(s, "[SD_TCP]", StringComparison.OrdinalIgnoreCase);
                }
                else if (bSection && s.StartsWith("DebugFile", StringComparison.OrdinalIgnoreCase) && s.Contains("="))
                {
                    // The value after the first '=' is trimmed and must be exactly "1": "DebugFile
                    // = 1" enables output, "DebugFile=yes" disables it, and a later matching line
                    // overrides an earlier one.
                    m_bDebugFile = s.Substring(s.IndexOf('=') + 1).Trim() == "1";
                }
            }
        }

        #endregion
    }
}
