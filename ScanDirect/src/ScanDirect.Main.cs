/*
 * Fetches scanned documents from a device box over FTP. It connects, logs in with box number and
 * password, lists the box in passive mode, then downloads files one by one into the save folder,
 * while host events decide which files to take, when to stop and whether to delete them on the
 * device. All FTP traffic runs on one control connection held in m_Control and read only through
 * m_Reader, and each data transfer opens its own passive connection. GetScanData is the public
 * entry point and always closes the control connection and raises EndGetFile, whether GetFiles
 * finished or threw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ScanDirect
{
    /// <summary>
    /// MFP の FTP ボックスから文書を取得する。
    /// </summary>
    /// <remarks>
    /// ユーザー名はボックス番号、パスワードはボックスパスワード。ログインしたフォルダの一覧（LIST）を
    /// 作成日時・名前の順（ListSort）に並べ、ファイルごとに FileStatus（取得するか）→ 受信ごとの
    /// GetFileSize（続けるか）→ GetFile（nFileDelete=2 なら本体から削除しない）→ 削除したら DelFile を通知し、
    /// 最後に必ず EndGetFile を通知する。FTP のポートは設定ファイル（GetIniFilePath）の [ScanDirect] Port（既定 21）。
    /// </remarks>
    public class ScanDirect : System.ComponentModel.Component
    {
        #region Event

        /// <summary>ログ通知</summary>
        public event LogHandler Log;
        /// <summary>取得対象ファイル通知（bFileGet=true で取得する）</summary>
        public event FileStatusHandler FileStatus;
        /// <summary>受信サイズ通知（bNext=false で取得中止）</summary>
        public event GetFileSizeHandler GetFileSize;
        /// <summary>ファイル取得完了通知</summary>
        public event GetFileHandler GetFile;
        /// <summary>本体ファイル削除通知</summary>
        public event DelFileHandler DelFile;
        /// <summary>取得処理終了通知</summary>
        public event EndGetFileHandler EndGetFile;
        /// <summary>設定ファイルパス取得</summary>
        public event GetIniFilePathHandler GetIniFilePath;

        #endregion

        /// <summary>
        /// Used when the settings file gives no port; ReadIniFile resets m_nPort to this before
        /// each run.
        /// </summary>
        private const int DEF_FTPPORT = 21;

        private int _lBoxNo = 1;
        private string _sBoxPass = "";
        private bool _bManualFlag = false;
        private string _sSaveDirectory = "";
        private int _nRunMode = 0;
        private int _lSleepTime = 0;
        private short _nMachineDetail = 0;
        private bool _bFileDel = false;
        private string _sHostName = "";
        private int _lWaitTime = 0;
        private int _lRecvBufSize = 8;
        private int _lWriteUnit = 1;
        private int _lMaxGetCnt = 1;
        private bool _bRun = false;

        /// <summary>
        /// Set on a caught exception or an aborted transfer and cleared at the start of each
        /// GetScanData, so it reflects only the latest run.
        /// </summary>
        private string m_strLastErrorMsg = "";
        private int m_nPort = DEF_FTPPORT;
        private TcpClient m_Control;
        /// <summary>
        /// Reads every reply on the control connection; since it buffers ahead, replies must never
        /// be read from the raw stream, while commands are written to that stream directly.
        /// </summary>
        private StreamReader m_Reader;

        #region Constructor

        public ScanDirect()
        {
        }

        public ScanDirect(IContainer container)
        {
            // Registers with the container so the component is disposed along with it.
            container.Add(this);
        }

        #endregion

        #region Property

        /// <summary>ボックス番号（FTP ユーザー名）</summary>
        public int lBoxNo { get { return _lBoxNo; } set { _lBoxNo = value; } }
        /// <summary>ボックスパスワード（FTP パスワード）</summary>
        public string sBoxPass { get { return _sBoxPass; } set { _sBoxPass = value; } }
        /// <summary>手動取得（取得件数の上限を使わない）</summary>
        public bool bManualFlag { get { return _bManualFlag; } set { _bManualFlag = value; } }
        /// <summary>取得ファイル保存フォルダ</summary>
        public string sSaveDirectory { get { return _sSaveDirectory; } set { _sSaveDirectory = value; } }
        /// <summary>動作モード（1:ポーリング）</summary>
        public int nRunMode { get { return _nRunMode; } set { _nRunMode = value; } }
        /// <summary>ファイル間の待ち時間(ms)</summary>
        public int lSleepTime { get { return _lSleepTime; } set { _lSleepTime = value; } }
        /// <summary>機種詳細コード</summary>
        public short nMachineDetail { get { return _nMachineDetail; } set { _nMachineDetail = value; } }
        /// <summary>取得後に本体のファイルを削除する</summary>
        public bool bFileDel { get { return _bFileDel; } set { _bFileDel = value; } }
        /// <summary>MFP ホスト名（IP アドレス）</summary>
        public string sHostName { get { return _sHostName; } set { _sHostName = value; } }
        /// <summary>応答待ち時間(ms)</summary>
        public int lWaitTime { get { return _lWaitTime; } set { _lWaitTime = value; } }
        /// <summary>受信バッファサイズ(KB)</summary>
        public int lRecvBufSize { get { return _lRecvBufSize; } set { _lRecvBufSize = value; } }
        /// <summary>書き込み単位（受信何回分をまとめてファイルに書くか）</summary>
        public int lWriteUnit { get { return _lWriteUnit; } set { _lWriteUnit = value; } }
        /// <summary>一回の取得件数上限</summary>
        public int lMaxGetCnt { get { return _lMaxGetCnt; } set { _lMaxGetCnt = value; } }
        /// <summary>取得処理を行う（false で次のファイルから取得しない）</summary>
        public bool bRun { get { return _bRun; } set { _bRun = value; } }

        #endregion

        #region Method

        /// <summary>
        /// ボックスのファイルを取得する。終了時に必ず EndGetFile を通知する。
        /// </summary>
        public void GetScanData()
        {
            // Cleared first so a run that ends without error leaves GetLastErrorString empty.
            m_strLastErrorMsg = "";
            try
            {
                GetFiles();
            }
            catch (Exception ex)
            {
                // Any failure, from connect through QUIT, ends the whole run here; files already
                // fetched stay fetched, and the message is prefixed with host and box.
                m_strLastErrorMsg = GetBoxName() + ex.Message;
                OnLog(m_strLastErrorMsg);
            }
            finally
            {
                // Runs on success and failure alike and before EndGetFile, so the handler sees the
                // connection already dropped; after a normal end QUIT was sent first.
                CloseControl();
                if (EndGetFile != null)
                {
                    EndGetFile(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 最後のエラー内容（エラーがなければ空文字）
        /// </summary>
        public string GetLastErrorString()
        {
            return m_strLastErrorMsg;
        }

        #endregion

        #region 取得処理

        private void GetFiles()
        {
            // The port is read before connecting because m_nPort is used only by the connect
            // below.
            ReadIniFile();

            m_Control = new TcpClient();
            m_Control.Connect(_sHostName, m_nPort);
            // Zero, the default, leaves reads and writes on this socket without a timeout;
            // otherwise a silent device makes a read throw and end the run.
            m_Control.ReceiveTimeout = _lWaitTime;
            m_Control.SendTimeout = _lWaitTime;
            // Encoding.Default decodes replies and file names with the system code page, the same
            // one Command uses to encode outgoing commands.
            m_Reader = new StreamReader(m_Control.GetStream(), Encoding.Default);
            CheckReply(ReadReply(), "220");

            // A 331 reply asks for the password; a device that answers 230 to USER alone skips
            // PASS, and any other final reply is a login error.
            string strReply = Command("USER " + _lBoxNo.ToString());
            if (strReply.StartsWith("331"))
            {
                strReply = Command("PASS " + _sBoxPass);
            }
            if (!strReply.StartsWith("230"))
            {
                throw new IOException("Login Error: " + strReply);
            }
            // Binary mode so RETR copies each file byte for byte.
            CheckReply(Command("TYPE I"), "200");

            List<ListSort> lstFile = GetFileList();
            OnLog(GetBoxName() + "FTP FileList Count: " + lstFile.Count.ToString());

            // Counts only files the FileStatus handler accepted, so skipped files don't use up
            // lMaxGetCnt.
            int nGetCnt = 0;
            foreach (ListSort file in lstFile)
            {
                // Checked before each file, so clearing bRun mid-download stops only after the
                // current file. Example: lMaxGetCnt 2 without manual mode takes the first two
                // accepted files and breaks on the next iteration.
                if (!_bRun || (!_bManualFlag && nGetCnt >= _lMaxGetCnt))
                {
                    break;
                }

                FileStatusEventArgs eStatus = new FileStatusEventArgs();
                eStatus.sScannerFileName = file.strFileName;
                // The handler may change sTempFileName to save under another name; only the save
                // path uses it, while RETR and DELE keep the device name.
                eStatus.sTempFileName = file.strFileName;
                eStatus.lFileSize = file.dwFileSize;
                eStatus.dtCreateTime = file.objTempTime;
                if (FileStatus != null)
                {
                    FileStatus(this, eStatus);
                }
                if (!eStatus.bFileGet)
                {
                    OnLog(GetBoxName() + "Skip " + file.strFileName);
                    continue;
                }
                nGetCnt++;

                GetFileEventArgs eGet = new GetFileEventArgs();
                eGet.sSaveFilePath = Path.Combine(_sSaveDirectory, eStatus.sTempFileName);
                // false means a GetFileSize handler stopped the transfer; a refused RETR returns
                // true with lErrorCode set, so GetFile still fires for it.
                if (!RetrieveFile(file.strFileName, eGet))
                {
                    // 取得中止：残りのファイルは取得しない
                    break;
                }
                if (GetFile != null)
                {
                    GetFile(this, eGet);
                }

                // The GetFile handler can set nFileDelete to 2 to keep the device copy even when
                // bFileDel is on.
                if (_bFileDel && eGet.nFileDelete != 2)
                {
                    DelFileEventArgs eDel = new DelFileEventArgs();
                    strReply = Command("DELE " + file.strFileName);
                    // 250 is the only reply counted as deleted; any other reply passes its numeric
                    // code to DelFile, e.g. 550 gives 550.
                    eDel.bDelete = strReply.StartsWith("250");
                    eDel.lErrorCode = eDel.bDelete ? 0 : ReplyCode(strReply);
                    eDel.sSaveFilePath = eGet.sSaveFilePath;
                    if (DelFile != null)
                    {
                        DelFile(this, eDel);
                    }
                }
                // Pauses after each file that reaches the end of the loop body; skipped files and
                // a stop leave the body before it.
                Thread.Sleep(_lSleepTime);
            }

            // Reached when the list runs out or a break ends the loop; an exception skips it and
            // the connection is simply closed.
            Command("QUIT");
        }

        /// <summary>
        /// LIST の各行（UNIX 形式）からファイル名・サイズ・日時を取り、作成日時・名前順に並べる
        /// </summary>
        private List<ListSort> GetFileList()
        {
            List<ListSort> lstFile = new List<ListSort>();
            // Matches only lines starting with '-', that is regular files, so directories and
            // links are left out. Group 1 is the size, group 2 month, day and time or year, group
            // 3 the rest of the line as the name. Example: '-rw-r--r-- 1 u g 12345 Jan  5 10:30
            // scan 01.pdf' gives 12345, 'Jan  5 10:30' and 'scan 01.pdf'.
            Regex r = new Regex(@"^-\S*\s+\d+\s+\S+\s+\S+\s+(\d+)\s+(\w{3}\s+\d{1,2}\s+[\d:]+)\s+(.+)$");
            foreach (string strLine in ReadData("LIST").Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = r.Match(strLine);
                if (!m.Success)
                {
                    continue;
                }
                DateTime dtTime;
                // Collapses runs of spaces, as 'Jan  5' has two, so the single-space formats below
                // can match.
                string strTime = Regex.Replace(m.Groups[2].Value, @"\s+", " ");
                if (!DateTime.TryParseExact(strTime, new string[] { "MMM d HH:mm", "MMM d yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtTime))
                {
                    // An unreadable date still keeps the file, with DateTime.MinValue as its time.
                    dtTime = DateTime.MinValue;
                }
                lstFile.Add(new ListSort(dtTime, m.Groups[3].Value, Int64.Parse(m.Groups[1].Value)));
            }
            // The order comes from ListSort's own comparison.
            lstFile.Sort();
            return lstFile;
        }

        /// <summary>
        /// RETR でファイルを受信して保存する。GetFileSize で中止されたら false。
        /// 失敗は eGet.lErrorCode（FTP の応答コード）に返す。
        /// </summary>
        private bool RetrieveFile(string strFileName, GetFileEventArgs eGet)
        {
            // Read size in bytes, at least 1 KB: lRecvBufSize 8 gives 8192.
            int nBufSize = Math.Max(1, _lRecvBufSize) * 1024;
            bool bNext = true;
            // Passive mode needs the data connection open before RETR is sent; leaving this block
            // closes it, which happens before the final reply is read below.
            using (TcpClient data = OpenData())
            {
                string strReply = Command("RETR " + strFileName);
                // 150 and 125 announce a transfer; any other reply leaves no file written and
                // reports its code.
                if (!strReply.StartsWith("150") && !strReply.StartsWith("125"))
                {
                    eGet.lErrorCode = ReplyCode(strReply);
                    return true;
                }
                // The file's buffer spans lWriteUnit reads, so lRecvBufSize 8 and lWriteUnit 4
                // hold up to 32768 bytes before writing to disk. FileMode.Create overwrites an
                // earlier file of the same name.
                using (FileStream fs = new FileStream(eGet.sSaveFilePath, FileMode.Create, FileAccess.Write, FileShare.Read, nBufSize * Math.Max(1, _lWriteUnit)))
                {
                    NetworkStream ns = data.GetStream();
                    byte[] byBuf = new byte[nBufSize];
                    int nRead;
                    // Ends when the device closes the data connection (Read returns 0) or a
                    // handler clears bNext; on a stop the bytes so far stay in the file.
                    while (bNext && (nRead = ns.Read(byBuf, 0, byBuf.Length)) > 0)
                    {
                        fs.Write(byBuf, 0, nRead);
                        GetFileSizeEventArgs eSize = new GetFileSizeEventArgs();
                        // Bytes of this one read, not the running total.
                        eSize.lSize = nRead;
                        eSize.bNext = true;
                        if (GetFileSize != null)
                        {
                            GetFileSize(this, eSize);
                        }
                        bNext = eSize.bNext;
                    }
                }
            }
            if (!bNext)
            {
                m_strLastErrorMsg = GetBoxName() + "Transfer Abort: " + eGet.sSaveFilePath;
                OnLog(m_strLastErrorMsg);
            }
            // The closing reply is read even after an abort so the next command doesn't pick it
            // up; after an abort its code is not reported.
            string strEnd = ReadReply();
            // 226 or 250 confirm the transfer; any other closing reply, such as 426, sets
            // lErrorCode while the received file stays.
            if (bNext && !strEnd.StartsWith("226") && !strEnd.StartsWith("250"))
            {
                eGet.lErrorCode = ReplyCode(strEnd);
            }
            return bNext;
        }

        #endregion

        #region FTP

        /// <summary>
        /// PASV のデータ接続（接続先はコントロール接続のホスト、応答のポート）
        /// </summary>
        private TcpClient OpenData()
        {
            string strReply = Command("PASV");
            // The first six comma-separated numbers in the reply; the address part is not used,
            // the control host is connected instead.
            Match m = Regex.Match(strReply, @"(\d+),(\d+),(\d+),(\d+),(\d+),(\d+)");
            if (!strReply.StartsWith("227") || !m.Success)
            {
                throw new IOException("PASV Error: " + strReply);
            }
            TcpClient data = new TcpClient();
            // The port is the fifth number times 256 plus the sixth: 19,137 gives 19*256+137 =
            // 5001.
            data.Connect(_sHostName, int.Parse(m.Groups[5].Value) * 256 + int.Parse(m.Groups[6].Value));
            data.ReceiveTimeout = _lWaitTime;
            return data;
        }

        private string ReadData(string strCommand)
        {
            string strData;
            using (TcpClient data = OpenData())
            {
                // Any 1xx reply means the listing starts on the data connection; the text is read
                // until the device closes it, then a 2xx reply must end the exchange.
                CheckReply(Command(strCommand), "1");
                using (StreamReader sr = new StreamReader(data.GetStream(), Encoding.Default))
                {
                    strData = sr.ReadToEnd();
                }
            }
            CheckReply(ReadReply(), "2");
            return strData;
        }

        private string Command(string strCommand)
        {
            // Each command goes out as one CRLF-ended line and exactly one reply is read back,
            // which keeps commands and replies in step.
            byte[] byCommand = Encoding.Default.GetBytes(strCommand + "\r\n");
            m_Control.GetStream().Write(byCommand, 0, byCommand.Length);
            // The password is masked in the log.
            OnLog(GetBoxName() + "> " + (strCommand.StartsWith("PASS ") ? "PASS ****" : strCommand));
            return ReadReply();
        }

        /// <summary>
        /// 応答を読む（複数行応答は最終行）
        /// </summary>
        private string ReadReply()
        {
            string strLine = m_Reader.ReadLine();
            if (strLine == null)
            {
                throw new IOException("Connection closed");
            }
            // A fourth character '-' opens a multi-line reply, which ends at the line starting
            // with the same code and a space; '230-Welcome' through '230 Logged in' returns '230
            // Logged in'. Only that last line is logged and returned.
            if (strLine.Length > 3 && strLine[3] == '-')
            {
                string strEnd = strLine.Substring(0, 3) + " ";
                while (strLine != null && !strLine.StartsWith(strEnd))
                {
                    strLine = m_Reader.ReadLine();
                }
                if (strLine == null)
                {
                    throw new IOException("Connection closed");
                }
            }
            OnLog(GetBoxName() + "< " + strLine);
            return strLine;
        }

        private static void CheckReply(string strReply, string strExpected)
        {
            // Prefix test, so '2' accepts any 2xx reply and '200' only that code.
            if (!strReply.StartsWith(strExpected))
            {
                throw new IOException("FTP Error: " + strReply);
            }
        }

        private static int ReplyCode(string strReply)
        {
            int nCode;
            // The first three characters as a number: '550 Not found' gives 550; text that is not
            // a number gives 0.
            int.TryParse(strReply.Length >= 3 ? strReply.Substring(0, 3) : strReply, out nCode);
            return nCode;
        }

        private void CloseControl()
        {
            if (m_Control != null)
            {
                // Closing the client closes the stream the reader sits on; once nulled, a second
                // call does nothing.
                m_Control.Close();
                m_Control = null;
                m_Reader = null;
            }
        }

        #endregion

        #region 共通

        /// <summary>
        /// 設定ファイル（ホストが GetIniFilePath で渡す）の [ScanDirect] Port を FTP のポートにする
        /// </summary>
        private void ReadIniFile()
        {
            GetIniFilePathEventArgs e = new GetIniFilePathEventArgs();
            if (GetIniFilePath != null)
            {
                // Without a handler, or with no usable path below, the default port stays.
                GetIniFilePath(this, e);
            }
            // Reset on each run so a port from an earlier settings file doesn't carry over.
            m_nPort = DEF_FTPPORT;
            if (string.IsNullOrEmpty(e.sIniFilePath) || !File.Exists(e.sIniFilePath))
            {
                return;
            }
            bool bSection = false;
            foreach (string sLine in File.ReadAllLines(e.sIniFilePath))
            {
                string s = sLine.Trim();
                if (s.StartsWith("["))
                {
                    // Every section header switches the flag, so only lines under [ScanDirect], in
                    // any letter case, are looked at.
                    bSection = string.Equals(s, "[ScanDirect]", StringComparison.OrdinalIgnoreCase);
                }
                else if (bSection && s.StartsWith("Port", StringComparison.OrdinalIgnoreCase) && s.Contains("="))
                {
                    // The text after the first '=' is the value, e.g. 'Port = 2121' gives 2121; a
                    // later Port line overrides an earlier one.
                    int.TryParse(s.Substring(s.IndexOf('=') + 1).Trim(), out m_nPort);
                }
            }
        }

        private string GetBoxName()
        {
            // Prefix for log lines and error messages, e.g. '[mfp1 BOX:3] '.
            return "[" + _sHostName + " BOX:" + _lBoxNo.ToString() + "] ";
        }

        private void OnLog(string strLog)
        {
            // With no Log handler the line is dropped; errors still reach GetLastErrorString.
            if (Log != null)
            {
                LogEventArgs e = new LogEventArgs();
                e.sLogData = strLog;
                Log(this, e);
            }
        }

        #endregion
    }
}
