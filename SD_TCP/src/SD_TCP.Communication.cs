/*
 * Drives one session with a networked device through a state machine. NextSection calls Section
 * repeatedly, and Section reads m_dwStatus to issue the next request. Each request sends a WDAT
 * command and then an RREQ, sets a STATUS_REQ_* state and blocks in Wait_For_Receive. There,
 * AnalyzeRecvData hands the reply to the handler for that state, which moves it to a STATUS_FIN_*
 * or error state. The order is versions, optional challenge, device name, user, account and box
 * login, document list, then per document set, format, size, data chunks and optional delete, and
 * finally logouts and close; any exception leads to STATUS_CLOSE and CloseComm. Host events can
 * skip documents, stop a transfer or suppress deletion, and DES and AES helpers encrypt buffers in
 * place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace SD_TCP
{
    /// <summary>
    /// SD_TCP の通信部分（パケット送受信、状態遷移、文書転送、ログアウト、暗号化）
    /// </summary>
    /// <remarks>
    /// パケット：ヘッダ 12 バイト（dwSignature, dwSize, dwID）＋本体。
    /// WDAT はコマンドを送り、RREQ は dwSize バイトまでの応答を要求する（本体なし）。
    /// 本体は RDAT（応答データ）、NYET（準備中：要求し直す）、NDAT（データなし）で答える。
    /// 応答は ESC*s&lt;ID&gt;:&lt;値&gt;W&lt;データ&gt; の形で、AnalyzeResData が &lt;値&gt; を返す。
    /// </remarks>
    public partial class SD_TCP : System.ComponentModel.Component
    {
        /// <summary>ESC</summary>
        private const string szEsc = "\u001b";
        /// <summary>チャレンジ値</summary>
        private byte[] m_byCallengeValue = new byte[32];
        /// <summary>機器名</summary>
        private char[] m_szDeviceName;
        /// <summary>最後に送ったコマンド名</summary>
        private string m_strSendCommand = "";
        /// <summary>最後に要求した受信サイズ</summary>
        private int m_nRREQSize;
        /// <summary>外部認証・中間認証の完了イベントを通知済み</summary>
        private bool m_bFinEvent;

        #region 送受信

        /// <summary>
        /// Every read and write goes through here, so callers do not care whether StartSSLComm has
        /// wrapped the connection; SSLStream wins once it is set.
        /// </summary>
        private Stream GetCommStream()
        {
            return (SSLStream != null) ? (Stream)SSLStream : NetStream;
        }

        /// <summary>
        /// Writes the 12-byte header as three UInt32 values in the machine's byte order
        /// (BitConverter), then the body. The header fields are also stored in dwSignature, dwSize
        /// and dwID, which Wait_For_Receive overwrites on the next receive.
        /// </summary>
        private void SendPacket(UInt32 nID, byte[] lpData, int nLen)
        {
            dwSignature = (_sCode == PACKET_SIGNATURE_STRING_CODE_T40) ? PACKET_SIGNATURE_T40 : PACKET_SIGNATURE;
            dwSize = (UInt32)nLen;
            dwID = nID;
            // dwSize is always nLen, but the body is only sent when lpData is given.
            // SendRREQ(4096) sends a 12-byte packet whose size field says 4096, while a 20-byte
            // WDAT sends 12 + 20 bytes.
            int nBodyLen = (lpData == null) ? 0 : nLen;
            byte[] byPacket = new byte[TCPPACKETHEADER_SIZE + nBodyLen];
            Array.Copy(BitConverter.GetBytes(dwSignature), 0, byPacket, 0, 4);
            Array.Copy(BitConverter.GetBytes(dwSize), 0, byPacket, 4, 4);
            Array.Copy(BitConverter.GetBytes(dwID), 0, byPacket, 8, 4);
            if (lpData != null)
            {
                // 指定長がデータより長いときは 0 で埋める（文字列終端）
                Array.Copy(lpData, 0, byPacket, TCPPACKETHEADER_SIZE, Math.Min(nLen, lpData.Length));
            }
            // Header and body go out in a single Write on the active stream.
            GetCommStream().Write(byPacket, 0, byPacket.Length);
        }

        private void SendWDAT(byte[] lpData, string strCommand)
        {
            // Sends the whole array as the command body.
            SendWDAT(lpData, lpData.Length, strCommand);
        }

        private void SendWDAT(byte[] lpData, int nLen, string strCommand)
        {
            // The command name is stored before sending, so a failure in the send or in the
            // following receive is logged under this command by NextSection.
            m_strSendCommand = strCommand;
            SendPacket(PACKET_ID_WDAT, lpData, nLen);
            OnLog(GetBoxName() + "Send WDAT " + strCommand);
        }

        private void SendRREQ(int nSize)
        {
            // Remembered so that a NYET answer can repeat exactly the same request through
            // ReqAgain.
            m_nRREQSize = nSize;
            SendPacket(PACKET_ID_RREQ, null, nSize);
        }

        /// <summary>
        /// 要求した応答を受信し、現在の状態の応答処理に渡す
        /// </summary>
        private void Wait_For_Receive()
        {
            Stream s = GetCommStream();
            // A timeout of zero or less waits forever. A read timeout surfaces as an IOException,
            // which NextSection catches and turns into STATUS_CLOSE.
            s.ReadTimeout = (_lTimeOut > 0) ? (int)_lTimeOut : Timeout.Infinite;

            // The header is always read in full first, because its size field decides how many
            // body bytes follow for RDAT.
            byte[] byHeader = ReadData(s, TCPPACKETHEADER_SIZE);
            dwSignature = BitConverter.ToUInt32(byHeader, 0);
            dwSize = BitConverter.ToUInt32(byHeader, 4);
            dwID = BitConverter.ToUInt32(byHeader, 8);

            // A retry nests one more Wait_For_Receive call through ReqAgain. The reply that
            // finally arrives is handled inside that nested call, and this call simply returns.
            if (dwID == PACKET_ID_NYET)
            {
                // 本体の受信バッファが一杯：少し待って要求し直す
                Thread.Sleep(100);
                ReqAgain(m_nRREQSize);
                return;
            }

            // Only RDAT carries a body. Any other ID, such as NDAT, yields an empty buffer, so the
            // handler sees nBufLen 0.
            m_lpRecvBuf = (dwID == PACKET_ID_RDAT) ? ReadData(s, (int)dwSize) : new byte[0];
            m_nRecvBufLen = m_lpRecvBuf.Length;

            // The handler is chosen by the state that the request method set just before it called
            // Wait_For_Receive.
            AnalyzeRecvData(m_lpRecvBuf, m_nRecvBufLen);
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than asked for, so this loops until nLen bytes
        /// arrive. A return of 0 means the peer closed and becomes an IOException, and nLen 0
        /// returns an empty array without reading.
        /// </summary>
        private static byte[] ReadData(Stream s, int nLen)
        {
            byte[] byData = new byte[nLen];
            int nRead = 0;
            while (nRead < nLen)
            {
                int n = s.Read(byData, nRead, nLen - nRead);
                if (n <= 0)
                {
                    throw new IOException("Connection closed");
                }
                nRead += n;
            }
            return byData;
        }

        /// <summary>
        /// 未受信分を要求し直す
        /// </summary>
        private void ReqAgain(int nSize)
        {
            // The state is left unchanged, so the new reply goes to the same handler. This is used
            // for NYET retries and for fetching the rest of multi-part replies.
            SendRREQ(nSize);
            Wait_For_Receive();
        }

        /// <summary>
        /// 応答 ESC*&lt;種別&gt;&lt;ID&gt;:&lt;値&gt;W の &lt;値&gt; を返す（応答でなければ空文字）
        /// </summary>
        private string AnalyzeResData(string strData)
        {
            // Example: for ESC*s123:1W the ESC is at 0, the ':' at 6 and the 'W' at 8, so "1" is
            // returned. The ':' is searched from the ESC and the 'W' from after the ':', and text
            // after the 'W' is ignored.
            int nEsc = strData.IndexOf(szEsc);
            if (nEsc < 0)
            {
                return "";
            }
            int nSep = strData.IndexOf(':', nEsc);
            if (nSep < 0)
            {
                return "";
            }
            int nEnd = strData.IndexOf('W', nSep + 1);
            if (nEnd < 0)
            {
                return "";
            }
            return strData.Substring(nSep + 1, nEnd - nSep - 1);
        }

        /// <summary>
        /// 受信データを状態に応じた応答処理へ渡す
        /// </summary>
        private void AnalyzeRecvData(byte[] lpBuf, int nBufLen)
        {
            // Maps each waiting state to its reply handler. A state with no case leaves m_dwStatus
            // unchanged. The logout states clear their login flag whatever the reply says, and
            // user logout is a two-step chain that runs ClearErrors and then closes.
            switch (m_dwStatus)
            {
                case STATUS_REQ_MAJORVERSION: ResTcpSockMajorVersion(lpBuf, nBufLen); break;
                case STATUS_REQ_MINORVERSION: ResTcpSockMinorVersion(lpBuf, nBufLen); break;
                case STATUS_REQ_CHALLENGE: ResChallengeValue(lpBuf, nBufLen); break;
                case STATUS_REQ_DEVICENAME: ResDeviceName(lpBuf, nBufLen); break;
                case STATUS_REQ_DEVICENAME2: ResDeviceName2(lpBuf, nBufLen); break;
                case STATUS_REQ_USERLOGINTYPE: ResUserLoginType(lpBuf, nBufLen); break;
                case STATUS_REQ_PUBLIC: ResPublic(lpBuf, nBufLen); break;
                case STATUS_REQ_BOXADMIN: ResBoxAdmin(lpBuf, nBufLen); break;
                case STATUS_REQ_USERLOGIN: ResLoginUser(lpBuf, nBufLen); break;
                case STATUS_REQ_USERLOGIN2: ResLoginUser2(lpBuf, nBufLen); break;
                case STATUS_REQ_CUSTOMIZEDLOGIN: ResCustomizedLogin(lpBuf, nBufLen); break;
                case STATUS_REQ_USERFORBIDDEN: ResUserforbiddenFunction(lpBuf, nBufLen); break;
                case STATUS_REQ_SETUSERDIR: ResLoginUserDir(lpBuf, nBufLen); break;
                case STATUS_REQ_ACNTLOGINTYPE: ResAccountLoginType(lpBuf, nBufLen); break;
                case STATUS_REQ_ACNTLOGINTYPE2: ResAccountLoginType2(lpBuf, nBufLen); break;
                case STATUS_REQ_ACNTLOGIN: ResLoginAccount(lpBuf, nBufLen); break;
                case STATUS_REQ_ACNTFORBIDDEN: ResAccountforbiddenFunction(lpBuf, nBufLen); break;
                case STATUS_REQ_BOXLOGIN:
                case STATUS_REQ_BOXLOGIN_POD: ResLoginBox(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO: ReqFileList_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO_2ND: ResFileList_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO2: ReqFileList2_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO2_2ND: ResFileList2_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO3: ReqFileList3_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO3_2ND: ResFileList3_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO4: ReqFileList4_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO4_2ND: ResFileList4_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO5: ReqFileList5_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_DOCINFO5_2ND: ResFileList5_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_SETDOC: ResCommandResult(lpBuf, nBufLen, STATUS_FIN_SETDOC); break;
                case STATUS_REQ_SETFORMAT: ResCommandResult(lpBuf, nBufLen, STATUS_FIN_SETFORMAT); break;
                case STATUS_REQ_DATASIZE: ResInquirePageDataSize(lpBuf, nBufLen); break;
                case STATUS_REQ_GETFILE: ResScanPageData(lpBuf, nBufLen); break;
                case STATUS_REQ_ABORTTRANS: ResAbortTransfer(lpBuf, nBufLen); break;
                case STATUS_REQ_DELFILE: ResDeleteDocument(lpBuf, nBufLen); break;
                case STATUS_REQ_ERR: ResReadCurrentErrorNumber(lpBuf, nBufLen); break;
                // After an error has been cleared, the normal logout chain starts at box logout.
                case STATUS_REQ_CLEARERRS: m_dwStatus = STATUS_STOP; break;
                case STATUS_REQ_BOXLOGOUT: m_bBoxLogin = false; m_dwStatus = STATUS_FIN_BOXLOGOUT; break;
                case STATUS_REQ_ACNTLOGOUT: m_bAccountLogin = false; m_dwStatus = STATUS_FIN_ACNTLOGOUT; break;
                case STATUS_REQ_USERLOGOUT: ReqLogout(COMMAND_CLEARERRORS, PACKET_RESID_CLEARERRORS, STATUS_REQ_USERLOGOUT2); break;
                case STATUS_REQ_USERLOGOUT2: m_bUserLogin = false; m_dwStatus = STATUS_CLOSE; break;
                case STATUS_REQ_CUSTOMIZEDLOGOUT: m_bCustomizedLogin = false; m_dwStatus = STATUS_CLOSE; break;
                case STATUS_REQ_EXAUTHINFO: ReqExAuthInfo_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_EXAUTHINFO_2ND: ResExAuthInfo_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_MIDAUTHINFO: ReqMidAuthInfo_2nd(lpBuf, nBufLen); break;
                case STATUS_REQ_MIDAUTHINFO_2ND: ResMidAuthInfo_2nd(lpBuf, nBufLen, true); break;
            }
        }

        #endregion

        #region 状態遷移

        /// <summary>
        /// 現在の状態から処理を進める（接続〜バージョン〜チャレンジ〜機器名〜ユーザー認証〜部門認証〜
        /// ボックス認証〜文書一覧〜文書ごとの転送・削除〜ログアウト〜切断）。切断まで戻らない。
        /// </summary>
        private void NextSection()
        {
            // Only STATUS_END stops the loop. The first exception moves the session to
            // STATUS_CLOSE so CloseComm runs. An exception while already closing goes straight to
            // STATUS_END, so a failing close cannot loop forever.
            while (m_dwStatus != STATUS_END)
            {
                try
                {
                    Section();
                }
                catch (Exception exc)
                {
                    // Appends the last command name, so the log shows which exchange failed.
                    m_strLastErrorMsg = GetBoxName() + m_strSendCommand + " Error: " + exc.Message;
                    OnLog(m_strLastErrorMsg);
                    if (m_dwStatus != STATUS_END)
                    {
                        m_dwStatus = (m_dwStatus == STATUS_CLOSE) ? STATUS_END : STATUS_CLOSE;
                    }
                }
            }
        }

        /// <summary>
        /// Each call performs one step: it sends a request and waits, or it moves the state locally
        /// without network traffic.
        /// </summary>
        private void Section()
        {
            switch (m_dwStatus)
            {
                case STATUS_CONNECTED:
                    // The raw stream is always taken from the socket; with SSL enabled it is
                    // wrapped, and a failed handshake goes straight to closing.
                    NetStream = pTcpSock.GetStream();
                    if (m_bSSLConn)
                    {
                        SSLStream = StartSSLComm();
                        if (SSLStream == null)
                        {
                            m_dwStatus = STATUS_CLOSE;
                            break;
                        }
                    }
                    ReqTcpSockMajorVersion();
                    break;
                case STATUS_FIN_MAJORVERSION:
                    ReqTcpSockMinorVersion();
                    break;
                case STATUS_FIN_MINORVERSION:
                    // Without m_bChap, the state jumps to FIN_CHALLENGE and the next loop pass
                    // continues as if the challenge had been received.
                    if (m_bChap)
                    {
                        ReqChallengeValue();
                    }
                    else
                    {
                        m_dwStatus = STATUS_FIN_CHALLENGE;
                    }
                    break;
                case STATUS_FIN_CHALLENGE:
                    // The two authentication-info operations leave the sequence here and never log
                    // in. Otherwise m_bAES chooses the second device-name request.
                    if (m_nOperation == OP_GETEXAUTH)
                    {
                        ReqExAuthInfo();
                    }
                    else if (m_nOperation == OP_GETMIDAUTH)
                    {
                        ReqMidAuthInfo();
                    }
                    else if (m_bAES)
                    {
                        ReqDeviceName2();
                    }
                    else
                    {
                        ReqDeviceName();
                    }
                    break;
                case STATUS_FIN_DEVICENAME:
                case STATUS_FIN_DEVICENAME2:
                    // MD_POD devices go from the user directory straight to the POD box login,
                    // which skips the user and account logins.
                    if (_nMachineDetail == MD_POD)
                    {
                        ReqLoginUserDir();
                    }
                    else
                    {
                        ReqUserLoginType();
                    }
                    break;
                case STATUS_FIN_USERLOGINTYPE:
                    // 本体にユーザー認証があり、ユーザーの指定がない：Public ユーザーを問い合わせる
                    ReqPublic();
                    break;
                case STATUS_FIN_PUBLIC:
                    // Public で入れない：ボックス管理者を問い合わせる
                    ReqBoxAdmin();
                    break;
                case STATUS_FIN_BOXADMIN:
                    // ログインするユーザーが決まった（m_nLoginUser 0:ユーザー 1:Public 2:ボックス管理者 3:カスタマイズ）
                    if (m_nLoginUser == 3)
                    {
                        ReqCustomizedLogin();
                    }
                    else if (m_nLoginUser == 0 && _sExAuthSvr != "")
                    {
                        ReqLoginUser2();
                    }
                    else
                    {
                        ReqLoginUser();
                    }
                    break;
                case STATUS_FIN_USERLOGIN:
                case STATUS_FIN_USERLOGIN2:
                case STATUS_FIN_CUSTOMIZEDLOGIN:
                    // If the login handler left m_bUserLogin false, the forbidden-function query
                    // is skipped by jumping to its finished state.
                    if (m_bUserLogin)
                    {
                        ReqUserforbiddenFunction();
                    }
                    else
                    {
                        m_dwStatus = STATUS_FIN_USERFORBIDDEN;
                    }
                    break;
                case STATUS_FIN_USERFORBIDDEN:
                    // A protocol version of 2 or higher uses the second account login-type
                    // request.
                    if (m_fVersion >= 2)
                    {
                        ReqAccountLoginType2();
                    }
                    else
                    {
                        ReqAccountLoginType();
                    }
                    break;
                case STATUS_FIN_ACNTLOGINTYPE:
                    ReqLoginAccount();
                    break;
                case STATUS_FIN_ACNTLOGIN:
                    ReqAccountforbiddenFunction();
                    break;
                case STATUS_FIN_ACNTFORBIDDEN:
                    ReqLoginBox();
                    break;
                case STATUS_FIN_SETUSERDIR:
                    ReqLoginBoxPOD();
                    break;
                case STATUS_FIN_BOXLOGIN:
                    // The list request is chosen by version range: for example m_fVersion 3.5 uses
                    // ReqFileList3, and 5 or higher uses ReqFileList5.
                    if (m_fVersion < 2)
                    {
                        ReqFileList();
                    }
                    else if (m_fVersion < 3)
                    {
                        ReqFileList2();
                    }
                    else if (m_fVersion < 4)
                    {
                        ReqFileList3();
                    }
                    else if (m_fVersion < 5)
                    {
                        ReqFileList4();
                    }
                    else
                    {
                        ReqFileList5();
                    }
                    break;
                case STATUS_FIN_DOCINFO:
                case STATUS_FIN_DOCINFO2:
                case STATUS_FIN_DOCINFO3:
                case STATUS_FIN_DOCINFO4:
                case STATUS_FIN_DOCINFO5:
                    // Every list variant ends here. The same states are re-entered after each
                    // document, so StartDocument runs once per document index.
                    StartDocument();
                    break;
                case STATUS_FIN_SETDOC:
                    ReqSetFileFormat();
                    break;
                case STATUS_FIN_SETFORMAT:
                    ReqInquirePageDataSize();
                    break;
                case STATUS_FIN_DATASIZE:
                    ReqScanPageData();
                    break;
                case STATUS_FIN_GETFILE:
                    FinGetFile();
                    break;
                case STATUS_FIN_DELFILE:
                    // The next document starts only after the delete result has been handled.
                    m_stCurrentDocument++;
                    m_dwStatus = STATUS_FIN_DOCINFO;
                    break;
                case STATUS_STOP:
                    // Logout runs box, then account, then user or customized login. A level that
                    // was never logged in is skipped by moving to the next state without any
                    // traffic.
                    if (m_bBoxLogin)
                    {
                        ReqLogout(COMMAND_READCURERRNUM, PACKET_RESID_READCURERRNUM, STATUS_REQ_BOXLOGOUT);
                    }
                    else
                    {
                        m_dwStatus = STATUS_FIN_BOXLOGOUT;
                    }
                    break;
                case STATUS_FIN_BOXLOGOUT:
                    if (m_bAccountLogin)
                    {
                        ReqLogout(COMMAND_READCURERRNUM, PACKET_RESID_READCURERRNUM, STATUS_REQ_ACNTLOGOUT);
                    }
                    else
                    {
                        m_dwStatus = STATUS_FIN_ACNTLOGOUT;
                    }
                    break;
                case STATUS_FIN_ACNTLOGOUT:
                    if (m_bUserLogin)
                    {
                        ReqLogout(COMMAND_READCURERRNUM, PACKET_RESID_READCURERRNUM, STATUS_REQ_USERLOGOUT);
                    }
                    else if (m_bCustomizedLogin)
                    {
                        ReqLogout(COMMAND_READCURERRNUM, PACKET_RESID_READCURERRNUM, STATUS_REQ_CUSTOMIZEDLOGOUT);
                    }
                    else
                    {
                        m_dwStatus = STATUS_CLOSE;
                    }
                    break;
                case STATUS_ERR_OCCURRED:
                    // Error path: query the error number (ResReadCurrentErrorNumber leads to
                    // FIN_ERR), then ClearErrors (leads to STOP), then the normal logout chain.
                    m_strLastErrorMsg = GetBoxName() + m_strSendCommand + " Error";
                    OnLog(m_strLastErrorMsg);
                    ReqLogout(COMMAND_READCURERRNUM, PACKET_RESID_READCURERRNUM, STATUS_REQ_ERR);
                    break;
                case STATUS_FIN_ERR:
                    ReqLogout(COMMAND_CLEARERRORS, PACKET_RESID_CLEARERRORS, STATUS_REQ_CLEARERRS);
                    break;
                case STATUS_FIN_EXAUTHINFO:
                case STATUS_FIN_MIDAUTHINFO:
                    // Marks the completion event as already delivered, so CloseComm does not raise
                    // the failure notification afterwards.
                    m_bFinEvent = true;
                    m_dwStatus = STATUS_CLOSE;
                    break;
                case STATUS_CLOSE:
                    CloseComm();
                    break;
                default:
                    // 応答で状態が進まなかった：次の受信を待つ
                    Wait_For_Receive();
                    break;
            }
        }

        /// <summary>
        /// 切断し、処理の終了を通知する（文書取得は EndGetFile、外部・中間認証の失敗は bySuccess=null）
        /// </summary>
        private void CloseComm()
        {
            // The local file is released first. The finally block sets STATUS_END and sends the
            // notification even if a Close throws; NextSection then catches that exception, sees
            // STATUS_END and leaves the loop.
            CloseLocalFile();
            try
            {
                if (SSLStream != null)
                {
                    SSLStream.Close();
                }
                if (pTcpSock != null)
                {
                    pTcpSock.Close();
                }
            }
            finally
            {
                SSLStream = null;
                NetStream = null;
                pTcpSock = null;
                m_dwStatus = STATUS_END;
                OnLog(GetBoxName() + "Close");
                if (!m_bFinEvent)
                {
                    // When no operation-specific success event was sent, a closing event is
                    // raised. For document transfers m_bFinEvent stays false, so EndGetFile fires
                    // on every close, whether the run succeeded or not.
                    FireFinNGEvent();
                }
            }
        }

        /// <summary>
        /// 処理の終了イベントを通知する（文書取得は EndGetFile、外部・中間認証は結果なし）
        /// </summary>
        private void FireFinNGEvent()
        {
            // The authentication operations report their outcome with bySuccess null. Every other
            // operation gets EndGetFile, and each event fires only when a handler is attached.
            if (m_nOperation == OP_GETEXAUTH)
            {
                if (FinGetExAuthInfo != null)
                {
                    FinGetExAuthInfoEventArgs e = new FinGetExAuthInfoEventArgs();
                    e.bySuccess = null;
                    FinGetExAuthInfo(this, e);
                }
            }
            else if (m_nOperation == OP_GETMIDAUTH)
            {
                if (FinGetMidAuthInfo != null)
                {
                    FinGetMidAuthInfoEventArgs e = new FinGetMidAuthInfoEventArgs();
                    e.bySuccess = null;
                    FinGetMidAuthInfo(this, e);
                }
            }
            else if (EndGetFile != null)
            {
                EndGetFile(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// ログの先頭に付けるボックス名
        /// </summary>
        private string GetBoxName()
        {
            // Example: host "hostA" and box 3 give the prefix "[hostA BOX:3] ".
            return "[" + _sHostName + " BOX:" + _lBoxNo.ToString() + "] ";
        }

        /// <summary>
        /// 画面の言語（LANG_*）
        /// </summary>
        private int GetLangType()
        {
            CultureInfo ci = CultureInfo.CurrentUICulture;
            switch (ci.TwoLetterISOLanguageName)
            {
                case "ja": return LANG_JP;
                case "fr": return LANG_FR;
                case "it": return LANG_IT;
                case "de": return LANG_GR;
                case "es": return LANG_SP;
                case "ko": return LANG_KR;
                // Chinese is split by the culture name: "zh-TW", "zh-HK" or any name with "Hant"
                // gives LANG_TW, and "zh-CN" gives LANG_CN. Languages not listed fall back to
                // LANG_EN.
                case "zh": return (ci.Name.Contains("TW") || ci.Name.Contains("HK") || ci.Name.Contains("Hant")) ? LANG_TW : LANG_CN;
                default: return LANG_EN;
            }
        }

        private void OnLog(string strLog)
        {
            // Raises Log for the host and, when m_bDebugFile is set, also writes the line through
            // DebugFile.
            if (Log != null)
            {
                LogEventArgs e = new LogEventArgs();
                e.sLogData = strLog;
                Log(this, e);
            }
            if (m_bDebugFile)
            {
                DebugFile.WriteDebugFile1(m_strInstallDir, strLog, _sHostName);
            }
        }

        #endregion

        #region 文書転送

        /// <summary>
        /// 現在の文書の取得を始める：FileStatus で取得してよいか問い、よければ SetDocument
        /// </summary>
        private void StartDocument()
        {
            // _bRun is checked before each document, so a stop request takes effect between
            // documents and starts the logout chain.
            if (!_bRun || m_lstDocInfo == null || m_stCurrentDocument >= m_lstDocInfo.Count)
            {
                m_dwStatus = STATUS_STOP;
                return;
            }

            DOCINFODATA hDOCINFO = m_lstDocInfo[m_stCurrentDocument];
            // m_lFormat must be set before GetFileExtension, because the extension depends on it.
            m_lFormat = (int)_lAcquisitionFormat;
            // The name comes from a fixed-size field, so trailing NULs and spaces are removed
            // before it is used as a file name.
            string strDocName = hDOCINFO.szDocName.TrimEnd('\0').Trim();

            FileStatusEventArgs e = new FileStatusEventArgs();
            e.sScannerFileName = strDocName;
            e.sTempFileName = strDocName + GetFileExtension(hDOCINFO);
            // The time is parsed with the invariant culture. If parsing fails, dtCreateTime is
            // DateTime.MinValue.
            DateTime.TryParse(hDOCINFO.szRegTime.TrimEnd('\0'), CultureInfo.InvariantCulture, DateTimeStyles.None, out e.dtCreateTime);
            if (FileStatus != null)
            {
                FileStatus(this, e);
            }

            // The document is fetched only if bFileGet ends up true. The handler may also change
            // sTempFileName, which becomes the saved file name.
            if (!e.bFileGet)
            {
                // 取得しない：次の文書へ
                OnLog(GetBoxName() + "Skip " + strDocName);
                // The state stays at a finished-list state, so the next Section pass calls
                // StartDocument for the next index.
                m_stCurrentDocument++;
                return;
            }

            m_szSaveFilePath = Path.Combine(_sSaveDirectory, e.sTempFileName);
            // The document ID goes to the device as decimal text, and the reply is checked by
            // ResCommandResult.
            SendCommand(COMMAND_SETDOC, PACKET_RESID_SETDOC, hDOCINFO.dwDocID.ToString(), PACKET_SIZE_SETDOC, STATUS_REQ_SETDOC);
        }

        /// <summary>
        /// 保存ファイルの拡張子（取得形式、スキャン時の形式なら文書情報の形式から）
        /// </summary>
        private string GetFileExtension(DOCINFODATA hDOCINFO)
        {
            // Explicit acquisition formats decide the extension first. Any other m_lFormat falls
            // back to the document's stored format, and an unknown stored format gives ".jpg".
            switch (m_lFormat)
            {
                case FORMAT_PDF:
                case FORMAT_cPDF:
                    return ".pdf";
                case FORMAT_TIFF:
                    return ".tif";
                case FORMAT_XPS:
                case FORMAT_cXPS:
                    return ".xps";
                case FORMAT_JPEG:
                    return ".jpg";
            }
            switch (hDOCINFO.wFormat)
            {
                case DOCINFO_PDF:
                case DOCINFO_cPDF:
                    return ".pdf";
                case DOCINFO_TIFF:
                    return ".tif";
                case DOCINFO_XPS:
                case DOCINFO_cXPS:
                    return ".xps";
                case DOCINFO_PPTX:
                    return ".pptx";
                default:
                    return ".jpg";
            }
        }

        /// <summary>
        /// ESC*s&lt;ID&gt;[:&lt;値&gt;]E を送り、応答を受信する
        /// </summary>
        private void SendCommand(string strCommand, int nResID, string strValue, int nResSize, int nReqStatus)
        {
            // Example: if nResID were 12 and strValue "5", the text is ESC*s12:5E; with a null
            // value it is ESC*s12E.
            string strReq = szEsc + "*s" + nResID.ToString() + ((strValue != null) ? ":" + strValue : "") + "E";
            SendWDAT(Encoding.UTF8.GetBytes(strReq), strCommand);
            SendRREQ(nResSize);

            // The waiting state is set after both packets are sent but before blocking, so the
            // reply is dispatched to the right handler.
            m_dwStatus = nReqStatus;
            Wait_For_Receive();
        }

        /// <summary>
        /// 設定コマンドの応答：1 なら nFinStatus、そうでなければエラー
        /// </summary>
        private void ResCommandResult(byte[] lpBuf, int nBufLen, int nFinStatus)
        {
            string strRes = AnalyzeResData(Encoding.UTF8.GetString(lpBuf, 0, nBufLen));
            OnLog(GetBoxName() + "Receive RDAT [" + strRes + "]");
            // Only an exact "1" counts as success. Anything else, including the empty string from
            // a malformed reply, records the failing state in m_dwErrTimeStatus and enters the
            // error path.
            if (strRes == "1")
            {
                m_dwStatus = nFinStatus;
            }
            else
            {
                m_dwErrTimeStatus = m_dwStatus;
                m_dwStatus = STATUS_ERR_OCCURRED;
            }
        }

        private void ReqSetFileFormat()
        {
            SendCommand(COMMAND_SETFORMAT, PACKET_RESID_SETFORMAT, m_lFormat.ToString(), PACKET_SIZE_SETFORMAT, STATUS_REQ_SETFORMAT);
        }

        private void ReqInquirePageDataSize()
        {
            SendCommand(COMMAND_INQDATASIZE, PACKET_RESID_INQDATASIZE, null, PACKET_SIZE_INQDATASIZE, STATUS_REQ_DATASIZE);
        }

        /// <summary>
        /// 文書のデータサイズ：保存ファイルを作り、データの受信へ
        /// </summary>
        private void ResInquirePageDataSize(byte[] lpBuf, int nBufLen)
        {
            string strRes = AnalyzeResData(Encoding.UTF8.GetString(lpBuf, 0, nBufLen));
            OnLog(GetBoxName() + "Receive RDAT [" + strRes + "]");
            // The size must parse as an unsigned decimal. Otherwise the error path runs before any
            // file is created.
            if (!UInt32.TryParse(strRes, out m_dwGetFileSize))
            {
                m_dwErrTimeStatus = m_dwStatus;
                m_dwStatus = STATUS_ERR_OCCURRED;
                return;
            }

            // Example: _lReqDataSize 64 and _lWriteUnit 4 give a 64 × 1024 × 4 = 262144-byte write
            // buffer; a _lWriteUnit of 0 or less counts as 1.
            int nBufferSize = GetReqDataSize() * (int)Math.Max(1, _lWriteUnit);
            // FileMode.Create truncates an existing file of the same name, and FileShare.Read lets
            // others read it during the transfer.
            m_pLocalFile = new FileStream(m_szSaveFilePath, FileMode.Create, FileAccess.Write, FileShare.Read, nBufferSize);
            m_dwFilePointer = 0;
            // A zero-size document skips all data requests and completes with an empty file.
            m_dwStatus = (m_dwGetFileSize == 0) ? STATUS_FIN_GETFILE : STATUS_FIN_DATASIZE;
        }

        private int GetReqDataSize()
        {
            // The setting is in kilobytes, and 0 or less falls back to DEF_RECVBUFSIZE bytes.
            return (_lReqDataSize > 0) ? (int)_lReqDataSize * 1024 : DEF_RECVBUFSIZE;
        }

        /// <summary>
        /// 文書データの受信要求（lReqDataSize KB ずつ）
        /// </summary>
        private void ReqScanPageData()
        {
            // Example: chunk 65536, file size 150000 and 131072 bytes already written leave 18928,
            // so the last request asks for 18928 bytes.
            int nReq = (int)Math.Min((uint)GetReqDataSize(), m_dwGetFileSize - m_dwFilePointer);
            // No WDAT is sent for data chunks, so the command name is set here for error messages.
            m_strSendCommand = COMMAND_SCANPAGEDATA;
            SendRREQ(nReq);

            m_dwStatus = STATUS_REQ_GETFILE;
            Wait_For_Receive();
        }

        /// <summary>
        /// 文書データの受信：ファイルに書き、GetFileSize で続けるか問う
        /// </summary>
        private void ResScanPageData(byte[] lpBuf, int nBufLen)
        {
            // An empty reply, from NDAT or a zero-length RDAT, is treated as a transfer error.
            if (nBufLen <= 0)
            {
                m_dwErrTimeStatus = m_dwStatus;
                m_dwStatus = STATUS_ERR_OCCURRED;
                return;
            }

            m_pLocalFile.Write(lpBuf, 0, nBufLen);
            m_dwFilePointer += (uint)nBufLen;

            // lSize is this chunk's length, not the running total. bNext starts true, so without a
            // handler the transfer continues.
            GetFileSizeEventArgs e = new GetFileSizeEventArgs();
            e.lSize = nBufLen;
            e.bNext = true;
            if (GetFileSize != null)
            {
                GetFileSize(this, e);
            }

            if (!e.bNext)
            {
                // An abort sends the abort command and ResAbortTransfer stops the run, leaving the
                // partial file on disk.
                SendCommand(COMMAND_ABORTTRANS, PACKET_RESID_ABORTTRANS, null, PACKET_SIZE_ABORTTRANSFER, STATUS_REQ_ABORTTRANS);
                return;
            }
            // FIN_DATASIZE loops back to ReqScanPageData for the next chunk until the pointer
            // reaches the announced size.
            m_dwStatus = (m_dwFilePointer >= m_dwGetFileSize) ? STATUS_FIN_GETFILE : STATUS_FIN_DATASIZE;
        }

        /// <summary>
        /// 取得中止：残りの文書は取得しない
        /// </summary>
        private void ResAbortTransfer(byte[] lpBuf, int nBufLen)
        {
            // The reply content is not examined; any reply to the abort ends the run through STOP.
            CloseLocalFile();
            m_strLastErrorMsg = GetBoxName() + "Transfer Abort: " + m_szSaveFilePath;
            OnLog(m_strLastErrorMsg);
            m_dwStatus = STATUS_STOP;
        }

        /// <summary>
        /// 文書の取得完了：GetFile を通知し、削除するなら DeleteDocument（nFileDelete=2 は削除しない）
        /// </summary>
        private void FinGetFile()
        {
            // The file is closed before GetFile is raised, so the handler can open or move it.
            CloseLocalFile();

            GetFileEventArgs e = new GetFileEventArgs();
            e.lErrorCode = 0;
            e.sSaveFilePath = m_szSaveFilePath;
            if (GetFile != null)
            {
                GetFile(this, e);
            }

            // Deletion happens only when _bFileDel is set and the handler did not set nFileDelete
            // to 2. Otherwise processing moves straight to the next document.
            if (_bFileDel && e.nFileDelete != 2)
            {
                SendCommand(COMMAND_DELETEDOC, PACKET_RESID_DELETEDOC, m_lstDocInfo[m_stCurrentDocument].dwDocID.ToString(), PACKET_SIZE_DELETEDOC, STATUS_REQ_DELFILE);
            }
            else
            {
                m_stCurrentDocument++;
                m_dwStatus = STATUS_FIN_DOCINFO;
            }
        }

        private void ResDeleteDocument(byte[] lpBuf, int nBufLen)
        {
            string strRes = AnalyzeResData(Encoding.UTF8.GetString(lpBuf, 0, nBufLen));
            OnLog(GetBoxName() + "Receive RDAT [" + strRes + "]");

            DelFileEventArgs e = new DelFileEventArgs();
            e.bDelete = (strRes == "1");
            // DelFile is raised whatever the outcome, with lErrorCode 1 on failure. Processing
            // then continues with the next document either way.
            e.lErrorCode = e.bDelete ? 0 : 1;
            e.sSaveFilePath = m_szSaveFilePath;
            if (DelFile != null)
            {
                DelFile(this, e);
            }
            m_dwStatus = STATUS_FIN_DELFILE;
        }

        private void CloseLocalFile()
        {
            // Can be called repeatedly, because the field is cleared after closing.
            if (m_pLocalFile != null)
            {
                m_pLocalFile.Close();
                m_pLocalFile = null;
            }
        }

        #endregion

        #region エラー・ログアウト

        /// <summary>
        /// ログアウト・エラー処理のコマンド（状態定義の通り InquireCurrentErrorNumber / ClearErrors）
        /// </summary>
        private void ReqLogout(string strCommand, int nResID, int nReqStatus)
        {
            // Every logout and error command asks for a reply of PACKET_SIZE_READCURERRNUM bytes;
            // only the command, ID and next state differ.
            SendCommand(strCommand, nResID, null, PACKET_SIZE_READCURERRNUM, nReqStatus);
        }

        /// <summary>
        /// エラー番号：エラーメッセージに付け、転送中の文書なら GetFile で通知する
        /// </summary>
        private void ResReadCurrentErrorNumber(byte[] lpBuf, int nBufLen)
        {
            string strRes = AnalyzeResData(Encoding.UTF8.GetString(lpBuf, 0, nBufLen));
            // If the value does not parse, m_dwGetFileErr becomes 0. The code is appended to the
            // message already set by the error state or by the catch in NextSection.
            Int32.TryParse(strRes, out m_dwGetFileErr);
            m_strLastErrorMsg += " (" + m_dwGetFileErr.ToString() + ")";
            OnLog(m_strLastErrorMsg);

            // A file that is still open means a transfer failed midway. GetFile reports the device
            // error code, and the partial file stays at the save path.
            if (m_pLocalFile != null)
            {
                CloseLocalFile();
                GetFileEventArgs e = new GetFileEventArgs();
                e.lErrorCode = m_dwGetFileErr;
                e.sSaveFilePath = m_szSaveFilePath;
                if (GetFile != null)
                {
                    GetFile(this, e);
                }
            }
            m_dwStatus = STATUS_FIN_ERR;
        }

        #endregion

        #region 外部認証サーバ情報

        private void ReqExAuthInfo()
        {
            // This request ends in 'U' instead of 'E' and carries no value.
            byte[] pReq = Encoding.UTF8.GetBytes(szEsc + "*s" + PACKET_RESID_GETEXAUTHINFO.ToString() + "U");
            SendWDAT(pReq, COMMAND_GETEXAUTHINFO);
            SendRREQ(PACKET_SIZE_EXAUTHINFO);

            m_dwStatus = STATUS_REQ_EXAUTHINFO;
            Wait_For_Receive();
        }

        /// <summary>
        /// 外部認証サーバ情報のサイズと先頭データ：残りを要求する
        /// </summary>
        private void ReqExAuthInfo_2nd(byte[] lpBuf, int nBufLen)
        {
            string szTemp = Encoding.UTF8.GetString(lpBuf, 0, nBufLen);
            string szRes = AnalyzeResData(szTemp);
            int nRes;
            int i = szTemp.IndexOf('W');
            // The value is the total length, and the bytes after the first 'W' are the first data
            // portion. Example: value 300 with 120 bytes after the 'W' copies 120 and asks for 180
            // more. "N", a non-number, 0 or less, no 'W', or more bytes than declared all lead to
            // the error path.
            if (szRes == "N" || !int.TryParse(szRes, out nRes) || nRes <= 0 || i < 0 || nBufLen - (i + 1) > nRes)
            {
                m_dwErrTimeStatus = m_dwStatus;
                m_dwStatus = STATUS_ERR_OCCURRED;
                return;
            }

            m_pExAuthInfo = new byte[nRes];
            m_nIndexExAuthInfo = nBufLen - (i + 1);
            Array.Copy(lpBuf, i + 1, m_pExAuthInfo, 0, m_nIndexExAuthInfo);

            // The state is set before ReqAgain, so the remaining bytes go to ResExAuthInfo_2nd. If
            // everything arrived at once, that handler is called directly with length 0 to finish.
            m_dwStatus = STATUS_REQ_EXAUTHINFO_2ND;
            if (m_nIndexExAuthInfo < nRes)
            {
                ReqAgain(nRes - m_nIndexExAuthInfo);
            }
            else
            {
                ResExAuthInfo_2nd(lpBuf, 0);
            }
        }

        /// <summary>
        /// 外部認証サーバ情報の残り：揃ったら FinGetExAuthInfo
        /// </summary>
        private void ResExAuthInfo_2nd(byte[] lpBuf, int nBufLen)
        {
            // More data than still expected closes the session without a success event, so
            // CloseComm reports the failure with bySuccess null.
            if (nBufLen > m_pExAuthInfo.Length - m_nIndexExAuthInfo)
            {
                m_dwStatus = STATUS_CLOSE;
                return;
            }
            Array.Copy(lpBuf, 0, m_pExAuthInfo, m_nIndexExAuthInfo, nBufLen);
            m_nIndexExAuthInfo += nBufLen;
            // Keeps requesting until the buffer is full; each further request nests one more
            // receive.
            if (m_nIndexExAuthInfo < m_pExAuthInfo.Length)
            {
                ReqAgain(m_pExAuthInfo.Length - m_nIndexExAuthInfo);
                return;
            }

            FinGetExAuthInfoEventArgs e = new FinGetExAuthInfoEventArgs();
            // The event gets the complete buffer, and FIN_EXAUTHINFO then marks the event as
            // delivered before closing.
            e.bySuccess = m_pExAuthInfo;
            if (FinGetExAuthInfo != null)
            {
                FinGetExAuthInfo(this, e);
            }
            m_dwStatus = STATUS_FIN_EXAUTHINFO;
        }

        #endregion

        #region 暗号化

        /// <summary>
        /// DES（CFB 8bit、IV 0）で暗号化する。鍵は文字列の先頭 8 バイト。暗号文は平文と同じ長さで先頭に上書きする。
        /// </summary>
        private bool EncodeDes(string strKey, ref byte[] pbyData, short nLen)
        {
            // The key is the UTF-8 bytes of strKey, shortened or zero-padded to 8 bytes in
            // DesTransform. A null key counts as an empty string.
            return DesTransform(Encoding.UTF8.GetBytes(strKey ?? ""), pbyData, nLen, true);
        }

        /// <summary>
        /// チャレンジ値の先頭 8 バイトを鍵に、0 終端までのパスワードを DES で暗号化する
        /// </summary>
        private bool EncodeDesByChallenge(byte[] pbyChallenge, byte[] pbyData, ref short nOutLen)
        {
            // The length runs up to the first zero byte, or the whole array if there is none. It
            // is returned in nOutLen so the caller sends exactly that many encrypted bytes.
            int nLen = Array.IndexOf(pbyData, (byte)0);
            nOutLen = (short)((nLen < 0) ? pbyData.Length : nLen);
            return DesTransform(pbyChallenge, pbyData, nOutLen, true);
        }

        /// <summary>
        /// 任意の鍵文字列で DES 復号する
        /// </summary>
        private bool DecodeDesByArbKey(string strKey, ref byte[] pbyData, ref short nLen)
        {
            // Null data returns false without any transform; nLen is not changed.
            return pbyData != null && DesTransform(Encoding.UTF8.GetBytes(strKey ?? ""), pbyData, nLen, false);
        }

        /// <summary>
        /// CFB with an 8-bit feedback size and no padding gives output exactly as long as the
        /// input, so any nLen works. Any exception, for example from key setup or an nLen beyond
        /// the array, returns false and leaves pbyData unchanged.
        /// </summary>
        private static bool DesTransform(byte[] pbyKey, byte[] pbyData, int nLen, bool bEncrypt)
        {
            try
            {
                byte[] byKey = new byte[8];
                Array.Copy(pbyKey, byKey, Math.Min(8, pbyKey.Length));
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    des.Mode = CipherMode.CFB;
                    des.FeedbackSize = 8;
                    des.Padding = PaddingMode.None;
                    des.Key = byKey;
                    des.IV = new byte[8];
                    using (ICryptoTransform t = bEncrypt ? des.CreateEncryptor() : des.CreateDecryptor())
                    {
                        byte[] byResult = t.TransformFinalBlock(pbyData, 0, nLen);
                        Array.Copy(byResult, 0, pbyData, 0, nLen);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// AES-128-CBC（IV 0、16 バイト単位に 0 詰め）で pbyData[nOffset..] の nLen バイトを暗号化し、先頭に上書きする。
        /// 鍵は pbyKey の先頭 16 バイト。暗号文の長さを nOutLen に返す。
        /// </summary>
        private int KM_MES_AES_CBC_EncryptWord(byte[] pbyData, int nLen, int nOffset, byte[] pbyKey, ref int nOutLen)
        {
            try
            {
                byte[] byKey = new byte[16];
                Array.Copy(pbyKey, byKey, Math.Min(16, pbyKey.Length));
                // The plaintext is zero-filled up to a multiple of 16 with a minimum of one block.
                // Example: nLen 20 gives 32, nLen 16 gives 16 and nLen 0 gives 16.
                byte[] byPlain = new byte[Math.Max(16, (nLen + 15) / 16 * 16)];
                Array.Copy(pbyData, nOffset, byPlain, 0, nLen);
                using (RijndaelManaged aes = new RijndaelManaged())
                {
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.None;
                    aes.Key = byKey;
                    aes.IV = new byte[16];
                    using (ICryptoTransform t = aes.CreateEncryptor())
                    {
                        byte[] byResult = t.TransformFinalBlock(byPlain, 0, byPlain.Length);
                        // The ciphertext is written from index 0, not from nOffset, and can be up
                        // to 15 bytes longer than nLen. If pbyData lacks room for it, the copy
                        // throws and the method returns -1 with nOutLen 0.
                        Array.Copy(byResult, 0, pbyData, 0, byResult.Length);
                        nOutLen = byResult.Length;
                    }
                }
                // The return value is 0 on success and -1 on any exception.
                return 0;
            }
            catch (Exception)
            {
                nOutLen = 0;
                return -1;
            }
        }

        #endregion
    }
}
