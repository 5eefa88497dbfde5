/*
 * Runs the login phase of a session as request and response pairs sharing the state field
 * m_dwStatus. Each Req method builds an escape-prefixed command, sends it with SendWDAT and a
 * command code, asks for a reply of a given size with SendRREQ, records a waiting state and calls
 * Wait_For_Receive; the matching Res method parses the reply with AnalyzeResData and writes the
 * state that decides the next step. The protocol version from ResTcpSockMinorVersion and the
 * challenge from ResChallengeValue decide how a password is sent: as plain bytes over SSL, as an
 * MD5 digest of challenge plus password when CHAP applies, or DES-encrypted otherwise. Replies
 * longer than one read are collected in a buffer whose write index persists across calls.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Net.Sockets;

namespace SD_TCP
{
	public partial class SD_TCP : System.ComponentModel.Component
	{
		//
		// サーバーに対するメソッド
		//

		// マイナーバージョン取得(レスポンス)
		private void ResTcpSockMinorVersion(byte[] lpBuf,int nBufLen)
		{
			string szTemp;
			string szRes;
			double fVersion;

			// The buffer is decoded whole and then cut to nBufLen characters, which requires the
			// decoded text to have at least that many characters.
			szTemp = System.Text.Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);

			string szLog = "Receive RDAT";
			// ボックス名付加
			szLog = GetBoxName() + szLog;
			if (szRes != "")
			{
				// The reply is read as a fraction and added to the version already held, so with 2
				// in m_fVersion a reply of "5" gives 2.5; a reply that fails to parse adds 0.
				double.TryParse("0."+szRes, out fVersion);
				m_fVersion += fVersion;
			}

			// The two thresholds are checked separately, so 3.0 or above turns on both AES and
			// CHAP, while 2.5 turns on CHAP only.
			if( 3 <= m_fVersion )  // Ver 3.0 以上
				m_bAES = true;
			else
				m_bAES = false;

			if( 2 <= m_fVersion )  // Ver 2.0 以上
				m_bChap = true;
			else
				m_bChap = false;

			// The state advances even when the reply was empty, with the version then left as it
			// was.
			m_dwStatus = 8;

			LogEventArgs ev = new LogEventArgs();
			szLog = szLog + " [" + szRes + "]";
			ev.sLogData = szLog;
			// Log is raised through Invoke, so a handler must be subscribed before any reply is
			// handled.
			Log.Invoke(this, ev);

		}

		// チャレンジ値取得(リクエスト)
		private void ReqChallengeValue()
		{
			byte[] pReq;
			byte[] pSendData;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+PACKET_RESID_GETCHALLENGE.ToString()+"U");

			pSendData = new byte[pReq.Length];
			Array.Copy(pReq, 0 ,pSendData, 0 ,pReq.Length);

			// The argument to SendRREQ is the number of reply bytes asked for, here 30 for the
			// challenge.
			SendWDAT(pSendData, COMMAND_GETCHALLENGE);
			SendRREQ(30);

			m_dwStatus = 9;
			Wait_For_Receive();
		}

		// チャレンジ値取得(レスポンス)
		private void ResChallengeValue(byte[] lpBuf,int nBufLen)
		{
			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			string szTemp;
			string szRes;

			// Not cut to nBufLen because the challenge itself is binary and is copied straight
			// from lpBuf rather than from the text.
			szTemp = enc.GetString(lpBuf);
			szRes = AnalyzeResData(szTemp);

			string szLog = "Receive RDAT";
			// ボックス名付加
			szLog = GetBoxName() + szLog;
			// An "N" or empty reply leaves the challenge length at zero, so a later MD5 covers the
			// password alone.
			if ((szRes == "N") || (szRes == ""))
			{
				m_nChallengeLen = 0;
				szLog += " Fail";
			}
			else
			{
				// The challenge bytes start after 7 bytes, the digits of the length and one more
				// byte; a reply of "16" gives offset 7 + 2 + 1 = 10 and copies bytes 10 to 25.
				int nOffset = 7 + szRes.Length + 1;
				int.TryParse(szRes, out m_nChallengeLen);
				// A negative length, one larger than m_byCallengeValue, or one longer than what
				// follows the offset in lpBuf is rejected, which keeps the copy inside both
				// arrays.
				if ((m_nChallengeLen < 0) || (m_nChallengeLen > m_byCallengeValue.Length) || (m_nChallengeLen > lpBuf.Length - nOffset))
				{
					m_nChallengeLen = 0;
					szLog += " Fail";
				}
				else
				{
					Array.Copy(lpBuf, nOffset, m_byCallengeValue, 0, m_nChallengeLen);
					szLog += " Success";
				}
			}

			// The state advances after both success and failure; only the length tells them apart.
			m_dwStatus = 10;

			LogEventArgs ev = new LogEventArgs();
			ev.sLogData = szLog;
			Log.Invoke(this, ev);
		}

		// 機器名取得(リクエスト)
		private void ReqDeviceName()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+259.ToString()+"U");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_GETDEVINFO);
			SendRREQ(150);

			m_dwStatus = STATUS_REQ_DEVICENAME;
			Wait_For_Receive();
		}

		// 機器名取得(レスポンス)
		private void ResDeviceName(byte[] lpBuf,int nBufLen)
		{
			string szTemp;
			string szName;

			// Same decoding rule as the version reply: the text must hold at least nBufLen
			// characters.
			szTemp = System.Text.Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szName = AnalyzeResData(szTemp);

			string szLog = "Receive RDAT";
			// ボックス名付加
			szLog = GetBoxName() + szLog;
			if ((szName == "N") || (szName == ""))
			{
				m_dwStatus = 4;	// エラー
			}
			else
			{
				int nLen = szName.Length;
				// The name starts after 7 bytes, the length digits, one byte, the constant
				// STATUS_REQ_ACNTLOGINTYPE and 2 more, and STATUS_FIN_DATASIZE characters are
				// taken, so the text must reach that far or ToCharArray throws.
				nLen = 7 + nLen + 1 + STATUS_REQ_ACNTLOGINTYPE + 2 ;
				m_szDeviceName = szTemp.ToCharArray(nLen, STATUS_FIN_DATASIZE);
				szName = new string(m_szDeviceName);

				m_dwStatus = 12;
			}

			LogEventArgs ev = new LogEventArgs();
			szLog = szLog + " [" + szName + "]";
			ev.sLogData = szLog;
			Log.Invoke(this, ev);

		}

		// 機器名取得(リクエスト)
		private void ReqDeviceName2()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+PACKET_RESID_GETDEVINFO2.ToString()+"U");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_GETDEVINFO2);
			SendRREQ(150);

			m_dwStatus = STATUS_REQ_DEVICENAME2;
			Wait_For_Receive();
		}

		// 機器名取得(レスポンス)
		private void ResDeviceName2(byte[] lpBuf,int nBufLen)
		{
			string szTemp;
			string szName;

			// Unlike ResDeviceName, the whole buffer is decoded, and trailing NUL characters are
			// trimmed from the name before logging.
			szTemp = System.Text.Encoding.UTF8.GetString(lpBuf);
			szName = AnalyzeResData(szTemp);

			string szLog = "Receive RDAT";
			// ボックス名付加
			szLog = GetBoxName() + szLog;
			if ((szName == "N") || (szName == ""))
			{
				m_dwStatus = 4;	// エラー
			}
			else
			{
				int nLen = szName.Length;
				nLen = 7 + nLen + 1 + STATUS_REQ_ACNTLOGINTYPE + 2 ;
				m_szDeviceName = szTemp.ToCharArray(nLen, STATUS_FIN_DATASIZE);
				szName = new string(m_szDeviceName);
				szName = szName.TrimEnd('\0');
				m_dwStatus = STATUS_FIN_DEVICENAME2;
			}

			LogEventArgs ev = new LogEventArgs();
			szLog = szLog + " [" + szName + "]";
			ev.sLogData = szLog;
			Log.Invoke(this, ev);

		}

		// ディレクトリ設定（データ処理）（本体への認証方式を本体へ問い合わせ）
		private void ReqLoginUserDir()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			// 送信データの作成
			pReq = enc.GetBytes(szEsc+"*j"+ "Public ".Length.ToString() + "JPublic");
			// "Public ".Length is 7, so the command is szEsc followed by "*j7JPublic".
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_SETUSERDIR);
			SendRREQ(25);

			m_dwStatus = STATUS_REQ_SETUSERDIR;
			Wait_For_Receive();
		}

		// ディレクトリ設定（データ処理）（本体への認証方式を本体へ問い合わせ）（レスポンス）
		private void ResLoginUserDir(byte[] lpBuf,int nBufLen)
		{
			string szTemp;
			string szRes;

			szTemp = System.Text.Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);

			// "0" stores the current phase in m_dwErrTimeStatus before switching to the error
			// state; a reply other than "0" or "1" leaves the waiting state unchanged.
			if( szRes == "0" )	// ディレクトリ設定の失敗 or SSIDチェック NG
			{
				// エラー発生時の処理フェーズを記憶
				m_dwErrTimeStatus = m_dwStatus;
				m_dwStatus = STATUS_ERR_OCCURRED;	// エラー
				return;
			}
			if( szRes == "1" )	// ディレクトリ設定の成功
			{
				m_dwStatus = 35;
				return;
			}

		}


		// 認証方式の取得（本体への認証方式を本体へ問い合わせ）
		private void ReqLoginBoxPOD()
		{
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			byte[] pReq;
			byte[] pSendData;

			// The length comes from the character count, and the copies below move that many bytes
			// of the UTF-8 form.
			if( _sBoxPass.Length > 0 ){

				// ボックスパスワード設定の有無
				int nPassLen = _sBoxPass.Length;

				if( m_bSSLConn )
				{	// SSLで接続されていたら、暗号化せず送信

					// The length field counts "Public", the password and one byte: box 5 with
					// password "abcd" gives "*h5:1p11BPublic", then the password, and the final
					// array byte stays zero.
					int nTemp = "Public".Length + nPassLen + 1;
					pReq = enc.GetBytes(szEsc+"*h"+_lBoxNo.ToString()+":1p"+nTemp.ToString() + "BPublic");
					pSendData = new byte[pReq.Length+nPassLen+1];

					Array.Copy(pReq, 0, pSendData, 0, pReq.Length);
					Array.Copy(enc.GetBytes(_sBoxPass), 0, pSendData, pReq.Length, nPassLen);

					SendWDAT(pSendData, pReq.Length+1+nPassLen, COMMAND_SETBOXNUM_POD);
				}
				else if( m_bChap )
				{	// Ver 2.0 以上
					
					// The digest covers the challenge followed by the password bytes, e.g. 8 + 4 =
					// 12 input bytes, and is always 16 bytes, which is why nPassLen becomes 16 for
					// the length field.
					byte[] tempCallengeValue = new byte[nPassLen+m_nChallengeLen];

					Array.Copy( m_byCallengeValue, 0, tempCallengeValue, 0, m_nChallengeLen );
					Array.Copy( enc.GetBytes(_sBoxPass), 0, tempCallengeValue, m_nChallengeLen, nPassLen );
					nPassLen = nPassLen + m_nChallengeLen;

					MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider() ;
					tempCallengeValue = MD5.ComputeHash( tempCallengeValue );

					nPassLen = 16;
					int nTemp = "Public".Length + nPassLen + 1;
					pReq = enc.GetBytes(szEsc+"*h"+_lBoxNo.ToString()+":1p"+nTemp.ToString() + "BPublic");
					pSendData = new byte[pReq.Length+nPassLen+1];

					Array.Copy( pReq, 0, pSendData, 0, pReq.Length );
					Array.Copy( tempCallengeValue, 0, pSendData, pReq.Length, nPassLen );

					SendWDAT(pSendData, pReq.Length+1+nPassLen, COMMAND_SETBOXNUM_POD);
				}
			}
			else
			{	// ボックスパスワード設定無し

				// Without a password, only the header with length 7 is sent.
				int nTemp = "Public".Length + 1;
				pReq = enc.GetBytes(szEsc+"*h"+_lBoxNo.ToString()+":1p"+nTemp.ToString() + "BPublic");
				pSendData = new byte[pReq.Length];

				Array.Copy(pReq, 0, pSendData, 0, pReq.Length);

				SendWDAT(pSendData, pReq.Length, COMMAND_SETBOXNUM_POD);
			}


			SendRREQ(25);

			m_dwStatus = STATUS_REQ_BOXLOGIN_POD;
			Wait_For_Receive();
		}

		// 認証方式の取得（本体への認証方式を本体へ問い合わせ）
		private void ReqUserLoginType()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+PACKET_RESID_USERLOGINTYPE.ToString()+"E");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_INQUSERTYPE);
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_USERLOGINTYPE;
			Wait_For_Receive();
		}

		// 認証方式の取得（本体への認証方式を本体へ問い合わせ）（レスポンス）
		private void ResUserLoginType(byte[] lpBuf, int nBufLen)
		{
			string szTemp;
			string szRes;

			szTemp = Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);

			// Box type 1 (personal in nBoxType's list) cannot go on without authentication
			// configured on the device and becomes an error; other boxes continue as
			// STATUS_FIN_USERLOGIN.
			if( szRes == "0" )	// 本体設定無し
			{
				if (_nBoxType == 1)
				{
					m_dwStatus = 4;	// エラー
				}
				else
				{
					m_dwStatus = STATUS_FIN_USERLOGIN;
				}
			}
			else if( szRes == "1" )	// 本体設定有り 普通認証 or 公開ボックス(パスワード無し)
			{
				// With no user name, personal and group boxes fall back to the public check and a
				// public box ends the login-type step; with a name, m_nLoginUser 0 selects normal
				// user login and state 25 is shared by every login choice.
				if( _sUserName == "" )
				{
					if (_nBoxType == 1 || _nBoxType == 2)
					{
						m_dwStatus = STATUS_FIN_PUBLIC;
					}
					else
					{
						m_dwStatus = STATUS_FIN_USERLOGINTYPE;
					}
				}
				else
				{
					m_nLoginUser = 0;
					m_dwStatus = 25;
				}

			}
			else if( szRes == "2" )	// 本体設定有り RAM外部認証方式
			{
				// External server authentication needs both a server name and a user name; if
				// either is missing, the same fallback as for "1" applies.
				if( _sExAuthSvr == "" )
				{
					if (_nBoxType == 1 || _nBoxType == 2)
					{
						m_dwStatus = STATUS_FIN_PUBLIC;
					}
					else
					{
						m_dwStatus = STATUS_FIN_USERLOGINTYPE;
					}
				}
				else
				{
					if( _sUserName == "" )
					{
						if (_nBoxType == 1 || _nBoxType == 2)
						{
							m_dwStatus = STATUS_FIN_PUBLIC;
						}
						else
						{
							m_dwStatus = STATUS_FIN_USERLOGINTYPE;
						}
					}
					else
					{
						m_nLoginUser = 0;
						m_dwStatus = 25;
					}
				}
			}
			else if( szRes == "3" )	// 本体設定有り中間者認証方式
			{
				// Intermediary authentication needs a nonzero file ID; m_nLoginUser 3 then selects
				// that login. A reply outside "0" to "3" leaves the state unchanged.
				if( _lMidAuthFileID == 0 )
				{
					if (_nBoxType == 1 || _nBoxType == 2)
					{
						m_dwStatus = STATUS_FIN_PUBLIC;
					}
					else
					{
						m_dwStatus = STATUS_FIN_USERLOGINTYPE;
					}

				}
				else
				{
					m_nLoginUser = 3;
					m_dwStatus = 25;
				}
			}

		}


		// Public認証の取得（本体へ本体への認証方式を本体へ問い合わせ）
		private void ReqPublic()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+PACKET_RESID_PUBLIC.ToString()+"E");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_INQPUBLIC);
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_PUBLIC;
			Wait_For_Receive();
		}

		// Public認証の取得（本体へ本体への認証方式を本体へ問い合わせ）（レスポンス）
		private void ResPublic(byte[] lpBuf, int nBufLen)
		{
			string szTemp;
			string szRes;

			szTemp = Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);

			if( szRes == "0" )	// 本体設定無し
			{
				m_dwStatus = STATUS_FIN_PUBLIC;
			}
			else if( szRes == "1" )	// 本体設定有り 普通認証 or 公開ボックス(パスワード無し)
			{
				// m_nLoginUser 1 logs in as "Public", and any error message set earlier in the
				// session is cleared.
				m_nLoginUser = 1;
				m_dwStatus = 25;
				m_strLastErrorMsg = "";
			}
		}

		//  ボックス管理者取得（本体へ本体への認証方式を本体へ問い合わせ）
		private void ReqBoxAdmin()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+PACKET_RESID_BOXADMIN.ToString()+"E");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_INQBOXADMIN);
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_BOXADMIN;
			Wait_For_Receive();
		}

		// ボックス管理者取得（本体へ本体への認証方式を本体へ問い合わせ）（レスポンス）
		private void ResBoxAdmin(byte[] lpBuf, int nBufLen)
		{
			string szTemp;
			string szRes;

			szTemp = Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);

			if( szRes == "0" )	// 本体設定無し
			{
				m_dwStatus = 4;	// エラー
			}
			else if( szRes == "1" )	// 本体設定有り
			{
				// m_nLoginUser 2 logs in as "BoxAdmin" with the admin password; "0" is an error
				// because a box administrator is required here.
				m_nLoginUser = 2;
				m_dwStatus = 25;
				m_strLastErrorMsg = "";
			}

		}

		// 中間者認証情報取得(リクエスト)
		private void ReqMidAuthInfo()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			// 言語タイプ取得部分
			m_ucLangType = GetLangType();

			// 送信データの作成
			pReq = enc.GetBytes(szEsc+"*s"+PACKET_RESID_GETMIDAUTHINFO.ToString()+":"+m_ucLangType.ToString()+"U");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_GETMIDAUTHINFO);
			SendRREQ(15);

			// The first reply is handled by ReqMidAuthInfo_2nd, which asks for the remaining
			// bytes.
			m_dwStatus = 150;
			Wait_For_Receive();
		}

		// リモートコントローラログイン（リクエスト）
		private void ReqLoginUser2()
		{
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			string szUserName, szPassword, szExAuthSvr;
			byte[] bySendRes = new byte[1];
			// m_nLoginUser picks the account: 1 is Public, 2 is BoxAdmin, and any other value uses
			// the configured user, with the response flag set to 1 only when an external server
			// name is set.
			if( m_nLoginUser == 1 )
			{	// ユーザ認証(Public)

				szUserName = "Public";
				szPassword = "";
				szExAuthSvr = "";
				bySendRes[0] = 0x00;
			}
			else if( m_nLoginUser == 2 )
			{	// ボックス管理者認証

				szUserName = "BoxAdmin";
				szPassword = _sAdminPass;
				szExAuthSvr = "";
				bySendRes[0] = 0x00;
			}
			else
			{	// ユーザ認証

				szUserName = _sUserName;
				szPassword = _sUserPass;
				if (_sExAuthSvr != null && _sExAuthSvr != "")
				{	// RAM認証
					szExAuthSvr = _sExAuthSvr;
					bySendRes[0] = 0x01;
				}
				else
				{	// RAM認証以外
					szExAuthSvr = "";
					bySendRes[0] = 0x00;
				}
			}

			// 書き込み用データ領域
			byte[] sendByte = new byte[410];
			int nSendLen = 0;
			
			// ユーザ名をセット
			byte[] byUserName = enc.GetBytes(szUserName);
			Array.Copy(byUserName, 0, sendByte, 0, byUserName.Length);
			nSendLen = nSendLen + byUserName.Length + 1;

			// 応答フラグをセット
			Array.Copy(bySendRes, 0, sendByte, nSendLen, 1);
			nSendLen = nSendLen + 1;
			if( bySendRes[0] == 0x01 )
			{
				// The server name is cut to 32 characters, and the copy length is that character
				// count.
				if (szExAuthSvr.Length > 32)
					szExAuthSvr = szExAuthSvr.Substring(0, 32);

				// 外部認証サーバー名をセットする
				if (szExAuthSvr != "")
					Array.Copy(enc.GetBytes(szExAuthSvr), 0, sendByte, nSendLen, szExAuthSvr.Length);
			}
			// The server area is always skipped to its full width, so the password offset does not
			// depend on whether a server name was written.
			nSendLen = nSendLen + STATUS_REQ_ABORTTRANS; // 外部認証サーバー名用自動拡張領域分スキップ


			// ボックス管理者か一般ユーザかで指定パスワードを変更
			if( m_bSSLConn ){
				// SSLで接続されていたら、暗号化せず送信
				byte[] byPassword = enc.GetBytes(szPassword);
				Array.Copy(byPassword, 0, sendByte, nSendLen, byPassword.Length);
				nSendLen = nSendLen + byPassword.Length;
			}
			else if( m_nLoginUser != 1 )
			{
				// challenge応答値を作成
				byte[] byPassword = enc.GetBytes(szPassword);
				byte[] tempSendByte = new byte[m_nChallengeLen + byPassword.Length];

				// ユーザパスワードをセット
				Array.Copy( m_byCallengeValue, 0, tempSendByte, 0, m_nChallengeLen );
				Array.Copy(byPassword, 0, tempSendByte, m_nChallengeLen, byPassword.Length);

				MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider() ;
				tempSendByte = MD5.ComputeHash( tempSendByte ) ;

				// 応答値をセットする
				Array.Copy( tempSendByte, 0, sendByte, nSendLen, 16 );
				nSendLen = nSendLen + 16;
			}
			
			// 送信データの作成
			byte[] pReq = enc.GetBytes(szEsc+"*w"+nSendLen+"U");
			int nReqLen = pReq.Length;

			byte[] pSendData = new byte[pReq.Length + nSendLen];
			Array.Copy(pReq, 0 ,pSendData, 0 , nReqLen);
			Array.Copy(sendByte, 0, pSendData, nReqLen, nSendLen);
			nReqLen = nReqLen + nSendLen;


			SendWDAT(pSendData, nReqLen, COMMAND_USERLOGIN2);
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_USERLOGIN2;
			Wait_For_Receive();
		}

		// リモートコントローラログイン（動作モード用）（レスポンス）
		private void ResLoginUser2(byte[] lpBuf, int nBufLen)
		{
			// 返答データ解析 文字列に直す
			string szTemp;
			string szRes;

			szTemp = Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);

			// "0" keeps the failing phase for error reporting; any reply other than "0" or "1"
			// leaves the waiting state unchanged.
			if( szRes == "0" )
			{	// エラー発生時の処理フェーズを記憶
				m_dwErrTimeStatus = m_dwStatus;
				// ユーザー名/パスワード認証エラー
				m_dwStatus = STATUS_ERR_OCCURRED;	// エラー
			}
			else if( szRes == "1" )
			{	// ログイン成功
				m_dwStatus = STATUS_FIN_USERLOGIN2;

				// ユーザー名/パスワード認証にてログインしていることを示す
				// 以降、ログアウトを実行する
				m_bUserLogin = true;
			}
		}

		// ログイン（リクエスト）
		private void ReqLoginUser()
		{
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			string szUserName, szPassword;
			if( m_nLoginUser == 1 )
			{	// ユーザ認証(Public)

				szUserName = "Public";
				szPassword = "";
			}
			else if( m_nLoginUser == 2 )
			{	// ボックス管理者認証

				szUserName = "BoxAdmin";
				szPassword = _sAdminPass;
			}
			else
			{	// ユーザ認証

				szUserName = _sUserName;
				szPassword = _sUserPass;
			}

			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// Every branch sends "*w<n>L<name>", one zero byte and the password form, with n =
			// name bytes + 1 + password bytes; user "user" with password "pw" gives n = 7 over SSL
			// and n = 21 with the 16-byte CHAP digest.
			if( szPassword.Length > 0 ){

				// ボックス管理者か一般ユーザかで指定パスワードを変更

				// パスワード設定の有無
				int nPassLen = enc.GetByteCount(szPassword);

				int nTemp;
				if( m_bSSLConn )
				{	// SSLで接続されていたら、暗号化せず送信

					nTemp = enc.GetByteCount(szUserName) + 1 + nPassLen;

					pReq = enc.GetBytes(szEsc+"*w"+nTemp.ToString()+"L"+szUserName);

					int nReqLen2 = pReq.Length;
					pSendData = new byte[nReqLen2+1+nPassLen];
					Array.Copy(pReq, 0, pSendData, 0, nReqLen2);
					Array.Copy(enc.GetBytes(szPassword), 0, pSendData, nReqLen2+1, nPassLen);

					nReqLen = (short)(nReqLen2+1+nPassLen);
					SendWDAT(pSendData, nReqLen, COMMAND_USERLOGIN);
				}
				else if( m_bChap )
				{	// Ver 2.0 以上

					byte[] tempCallengeValue = new byte[m_nChallengeLen+nPassLen];

					Array.Copy( m_byCallengeValue, 0, tempCallengeValue, 0, m_nChallengeLen );
					Array.Copy( enc.GetBytes(szPassword), 0, tempCallengeValue, m_nChallengeLen, nPassLen );

					MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider() ;
					tempCallengeValue = MD5.ComputeHash( tempCallengeValue );

					nPassLen = 16;
					nTemp = enc.GetByteCount(szUserName) + 1 + nPassLen;

					pReq = enc.GetBytes(szEsc+"*w"+nTemp.ToString()+"L"+szUserName);

					int nReqLen2 = pReq.Length;
					pSendData = new byte[nReqLen2+1+nPassLen];

					Array.Copy( pReq, 0, pSendData, 0, nReqLen2 );
					Array.Copy( tempCallengeValue, 0, pSendData, nReqLen2+1, nPassLen );

					nReqLen = (short)(nReqLen2+1+nPassLen);
					SendWDAT(pSendData, nReqLen, COMMAND_USERLOGIN);
				}
				else
				{
					// The DES path copies the password into a 400-byte buffer that EncodeDes
					// encrypts in place with _sMachineType as key; only the first nPassLen bytes
					// are sent.
					byte[] szPass = new byte[400];
					Array.Copy(enc.GetBytes(szPassword), 0, szPass, 0, nPassLen);

					// パスワード暗号化処理（DES）
					string szDesKey = _sMachineType;
					// On encryption failure the error is logged and stored, and the method returns
					// before SendRREQ, so no reply is awaited for this request.
					if( !EncodeDes(szDesKey, ref szPass, (short)nPassLen) )
					{
						// パスワード暗号化エラー

						// エラーログ出力
						string szLog = "BoxAdmin User Password Encode Error";
						szLog = GetBoxName() + szLog;

						LogEventArgs ev = new LogEventArgs();
						ev.sLogData = szLog;
						Log.Invoke(this, ev);

						m_strLastErrorMsg = szLog;
						if( m_bDebugFile )
						{
							DebugFile.WriteDebugFile1(m_strInstallDir, "パスワード DES暗号化 失敗", _sHostName );
						}

						m_dwStatus = 4;	// エラー
						return;
					}

					nTemp = enc.GetByteCount(szUserName) + 1 + nPassLen;
					pReq = enc.GetBytes(szEsc+"*w"+nTemp.ToString()+"L"+szUserName);

					int nReqLen2 = pReq.Length;
					pSendData = new byte[nReqLen2+1+nPassLen];

					Array.Copy(pReq, 0, pSendData, 0, nReqLen2);
					Array.Copy(szPass, 0, pSendData, nReqLen2+1, nPassLen);


					nReqLen = (short)(nReqLen2+1+nPassLen);
					SendWDAT(pSendData, nReqLen, COMMAND_USERLOGIN);
				}
			}
			else
			{
				int nSendLen;
				if( !m_bSSLConn && m_bChap )
				{	// Ver 2.0 以上である場合
					
					// With CHAP and an empty password, the digest covers the challenge alone and
					// is still sent as 16 bytes.
					int temp_nPasslen = m_nChallengeLen;
					byte[] tempCallengeValue = new byte[ m_nChallengeLen+szPassword.Length];

					Array.Copy( m_byCallengeValue, 0, tempCallengeValue, 0, m_nChallengeLen );
					Array.Copy( enc.GetBytes(szPassword), 0, tempCallengeValue, m_nChallengeLen, szPassword.Length );

					MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider() ;
					tempCallengeValue = MD5.ComputeHash( tempCallengeValue );

					temp_nPasslen = 16;
					int nTemp = enc.GetByteCount(szUserName) + 1 + temp_nPasslen;
					pReq = enc.GetBytes(szEsc+"*w"+nTemp.ToString()+"L"+szUserName);

					int nReqLen2 = pReq.Length;

					pSendData = new byte[nReqLen2+1+temp_nPasslen];

					Array.Copy( pReq, 0, pSendData, 0, nReqLen2 );
					Array.Copy( tempCallengeValue, 0, pSendData, nReqLen2+1,  temp_nPasslen );
					nSendLen = nReqLen2+1+temp_nPasslen;

					SendWDAT(pSendData, nSendLen, COMMAND_USERLOGIN);

				}
				else
				{
					pReq = enc.GetBytes(szEsc+"*w"+enc.GetByteCount(szUserName).ToString()+"L"+szUserName);
					nSendLen = pReq.Length + 1;

					SendWDAT(pReq, nSendLen, COMMAND_USERLOGIN);

				}
			}

			// All send paths share this reply request and wait.
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_USERLOGIN;
			Wait_For_Receive();
		}

		// ログイン
		private void ResLoginUser(byte[] lpBuf, int nBufLen)
		{
			string szTemp;
			string szRes;

			szTemp = Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);

			if( szRes == "0" )
			{	// エラー発生時の処理フェーズを記憶
				// Same handling as ResLoginUser2, except success leads to STATUS_FIN_USERLOGIN.
				m_dwErrTimeStatus = m_dwStatus;
				// ユーザー名/パスワード認証エラー
				m_dwStatus = STATUS_ERR_OCCURRED;	// エラー
			}
			else if( szRes == "1" )
			{	// ログイン成功
				m_dwStatus = STATUS_FIN_USERLOGIN;

				// ユーザー名/パスワード認証にてログインしていることを示す
				// 以降、ログアウトを実行する
				m_bUserLogin = true;
			}
		}


		// 中間者認証情報取得(レスポンス)
		private void ReqMidAuthInfo_2nd(byte[] lpBuf, int nBufLen)
		{
			// 結果解析
			string szTemp,szRes;
			int i , nRes;

			szTemp = Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);
			// An empty parse result returns with the waiting state unchanged.
			if( szRes == "" )
			{
				return;
			}

			if( szRes == "N" )
			{	// エラー発生時の処理フェーズを記憶
				m_dwErrTimeStatus = m_dwStatus;
				m_dwStatus = STATUS_ERR_OCCURRED;	// エラー
				return;
			}

			// A reply that is not a number parses as 0 and is treated as an error together with
			// negative sizes.
			int.TryParse(szRes, out nRes);

			if( nRes <= 0 )
			{
				m_dwStatus = 4;	// エラー
				return;
			}

			// The data starts right after the first 'W' in the text.
			i = szTemp.IndexOf('W');
			if( i == -1 )
			{
				m_dwStatus = 4;	// エラー
				return;
			}

			// 受信済みの残りデータ量
			int remainderLen = (nBufLen - (i+1));
			if( remainderLen < 0 || remainderLen > nRes )
			{
				m_dwStatus = 4;	// エラー
				return;
			}

			// The stored buffer starts with the size as 4 bytes in machine byte order, followed by
			// the data.
			m_pMidAuthInfo = new byte[nRes + 4];
			Array.Copy(System.BitConverter.GetBytes((uint)nRes), 0, m_pMidAuthInfo, 0, 4);
			m_nIndexMidAuthInfo = 4;

			// 実際のデータをコピー
			Array.Copy(lpBuf, i+1, m_pMidAuthInfo, m_nIndexMidAuthInfo, remainderLen);
			m_nIndexMidAuthInfo += remainderLen;

			// 未受信分を受信
			SendRREQ(nRes - remainderLen);

			m_dwStatus = STATUS_REQ_MIDAUTHINFO_2ND;
			Wait_For_Receive();
		}

		// 中間者認証情報取得(残りデータのレスポンス)
		private void ResMidAuthInfo_2nd(byte[] lpBuf, int nBufLen, bool bFire)
		{
			int nLen;

			// An empty read is only logged, leaving buffer, index and state as they were.
			if( nBufLen <= 0 )
			{
				string szLog = "Receive RDAT";
				// ボックス名付加
				szLog = GetBoxName() + szLog;
				szLog += " [Unknown]";

				LogEventArgs ev = new LogEventArgs();
				ev.sLogData = szLog;
				Log.Invoke(this, ev);
				return;
			}

			// The read must fit both lpBuf and the space left in the buffer; otherwise the index
			// is reset and the state becomes an error.
			if( m_pMidAuthInfo == null || nBufLen > lpBuf.Length || nBufLen > m_pMidAuthInfo.Length - m_nIndexMidAuthInfo )
			{
				m_nIndexMidAuthInfo = 0;
				m_dwStatus = 4;	// エラー
				return;
			}

			// 受信データを追加
			Array.Copy(lpBuf, 0, m_pMidAuthInfo, m_nIndexMidAuthInfo, nBufLen);
			m_nIndexMidAuthInfo += nBufLen;

			nLen = System.BitConverter.ToUInt16( m_pMidAuthInfo, 0);
			// While the buffer is short of prefix plus data, ReqAgain asks for the difference,
			// e.g. 304 - 43 = 261 bytes.
			if( nLen + 4 != m_nIndexMidAuthInfo )
			{
				ReqAgain(nLen + 4 - m_nIndexMidAuthInfo);
				return;
			}

			// The completion event fires only when bFire is set and receives the whole buffer,
			// 4-byte prefix included.
			if( bFire )
			{
				FinGetMidAuthInfoEventArgs evFin = new FinGetMidAuthInfoEventArgs();
				evFin.bySuccess = m_pMidAuthInfo;
				FinGetMidAuthInfo.Invoke(this, evFin);
			}

			// Only the index is reset; the buffer reference stays as it is.
			m_nIndexMidAuthInfo = 0;

			m_dwStatus = STATUS_FIN_MIDAUTHINFO;
		}

		//カスタマイズ認証ログイン（リクエスト）
		private void ReqCustomizedLogin()
		{
			// A missing path or file ID ends the step through NextSection, while the read and
			// decrypt failures below only set the error state and return.
			if( _sMidAuthFilePath == "" )
			{	// 認証用ファイルパスが指定されていない場合
				m_dwStatus = 4;	// エラー

				// カスタマイズ認証動作が終了したことを伝達する
				NextSection();

				return;
			}
			if( _lMidAuthFileID == 0 )
			{	// 認証用ファイルIDが指定されていない場合
				m_dwStatus = 4;	// エラー

				// カスタマイズ認証動作が終了したことを伝達する
				NextSection();

				return;
			}


			// ------------------------------------
			// 認証情報取得→複合化

			// 中間者認証ログイン情報のファイル名
			string szFilePath = sMidAuthFilePath + "\\MidAuth\\" +  _lMidAuthFileID.ToString("0000") + ".dat";

			// 中間者認証情報格納ファイル
			FileStream fs;
			byte[] pByte;
			short	nByte;
			try
			{	// ファイルの読込
				// The file length is taken as a short and read with a single Read call.
				fs = new FileStream(szFilePath, FileMode.Open, FileAccess.Read);

				//ファイルサイズ取得
				nByte = (short)fs.Length;

				//読込用領域確保
				pByte = new byte[nByte];
				
				fs.Read(pByte, 0, nByte);
				fs.Close();
			}
			catch(Exception)
			{
				pByte = null;

				m_dwStatus = 4;	// ファイル読込エラー

				return;
			}

			// DES復号化処理
			if( !DecodeDesByArbKey("CHANGEME", ref pByte, ref nByte) )
			{
				if( m_bDebugFile )
				{
					DebugFile.WriteDebugFile1(m_strInstallDir, "中間認証設定ファイル DES復号化 失敗", _sHostName );
				}

				if( (pByte.Length) > 0 )
					pByte = null;

				m_dwStatus = 4;	// DES複合化エラー

				return;
			}

			// ---------------------------

			//リクエスト用配列
			byte[] pReq;
			byte[] pSendData;
			// The length field counts the data plus one language byte, so 120 decrypted bytes give
			// "*w121C".
			string szDataLen = (nByte + 1).ToString();
			uint nSendLen = (uint)(4 + szDataLen.Length);

			pSendData = new byte[nSendLen + nByte + 1];

			//送信データ生成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*w"+ szDataLen +"C");
			Array.Copy(pReq, 0, pSendData, 0, pReq.Length);

			// 言語タイプをセット
			Array.Copy(System.BitConverter.GetBytes(m_ucLangType), 0, pSendData, pReq.Length, 1);
			nSendLen++;

			Array.Copy(pByte, 0, pSendData, nSendLen, nByte);
			nSendLen += (uint)nByte;

			pByte = null;

			// 送信
			SendWDAT(pSendData, (int)nSendLen, COMMAND_CUSTOMIZEDLOGIN);

			SendRREQ(PACKET_SIZE_CUSTOMIZEDLOGIN);

			m_dwStatus = 30;
			Wait_For_Receive();
		}

		// カスタマイズ認証ログイン（レスポンス）
		private void ResCustomizedLogin(byte[] lpBuf, int nBufLen)
		{
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			// The reply is decoded whole, because lengths here come from the announced size rather
			// than from nBufLen.
			string szTemp = enc.GetString(lpBuf).Substring(0, enc.GetString(lpBuf).Length);
			string strRes;
			int i;
			// An index of 0 marks the first read, which carries the status text and the announced
			// size; later reads are pure data.
			if( m_nIndexCstmLoginInfo == 0 )
			{
				// 結果解析
				strRes = AnalyzeResData(szTemp);
				if( strRes == "N" ) 
				{
					m_dwErrTimeStatus = m_dwStatus;
					m_dwStatus = STATUS_ERR_OCCURRED;	// エラー
					return;
				}
				int.TryParse(strRes, out m_nCstmLoginSize);
				// A size of 0 returns with the state unchanged; "N" and negative sizes become
				// errors.
				if( m_nCstmLoginSize == 0 )
				{
					return;
				}
				if( m_nCstmLoginSize < 0 )
				{
					m_nCstmLoginSize = 0;
					m_dwErrTimeStatus = m_dwStatus;
					m_dwStatus = STATUS_ERR_OCCURRED;	// エラー
					return;
				}

				i = szTemp.IndexOf('W');
				m_pCstmLoginInfo = new byte[m_nCstmLoginSize];
			}
			else
			{
				// Setting i to -1 makes the data start at offset 0 of later reads.
				i = -1;
			}

			// 受信済みの残りデータ量
			int remainderLen = (nBufLen - (i+1));

			// The read must not be negative, must fit lpBuf after the start offset and must fit
			// the space left in the buffer; otherwise all collection state is reset and the error
			// state is set.
			if( m_pCstmLoginInfo == null || remainderLen < 0 || remainderLen > lpBuf.Length - (i+1) || remainderLen > m_nCstmLoginSize - m_nIndexCstmLoginInfo )
			{
				m_pCstmLoginInfo = null;
				m_nIndexCstmLoginInfo = 0;
				m_nCstmLoginSize = 0;
				m_dwErrTimeStatus = m_dwStatus;
				m_dwStatus = STATUS_ERR_OCCURRED;	// エラー
				return;
			}

			// 実際のデータをコピー
			Array.Copy(lpBuf, i+1, m_pCstmLoginInfo, m_nIndexCstmLoginInfo, remainderLen);
			// With a size of 50, 'W' at 20 and 40 bytes read, 19 bytes are stored and 31 more are
			// requested.
			m_nIndexCstmLoginInfo += remainderLen;

			if( m_nIndexCstmLoginInfo == m_nCstmLoginSize )
			{	// 指定されたデータ分受信したら、
				// 先頭バイトがステータスだと仮定
                byte btRes = m_pCstmLoginInfo[0];
                string szLogData;
                string szCstmLoginInfo = enc.GetString(m_pCstmLoginInfo);

                // The first data byte decides the result: 0 is a successful customized login,
                // while 1 and 2 fall back to the public check; each case is logged with the whole
                // data as text.
                if (btRes == 0)
                {
                    m_dwStatus = STATUS_FIN_CUSTOMIZEDLOGIN;
                    m_bCustomizedLogin = true;
                    szLogData = GetBoxName() + "CustomizedLogin Success : " + szCstmLoginInfo;
                }
                else if (btRes == 1)
                {
                    m_dwStatus = STATUS_FIN_PUBLIC;
                    szLogData = GetBoxName() + "CustomizedLogin Error : " + szCstmLoginInfo;
                }
                else if (btRes == 2)
                {
                    m_dwStatus = STATUS_FIN_PUBLIC;
                    szLogData = GetBoxName() + "Server Connection Error : " + szCstmLoginInfo;
                }
                else
                {
                    // 返答データ異常
                    return;
                }

                LogEventArgs ev = new LogEventArgs();
                ev.sLogData = szLogData;
                Log.Invoke(this, ev);

                m_pCstmLoginInfo = null;
                m_nIndexCstmLoginInfo = 0;
                m_nCstmLoginSize = 0;
            }
			else
			{	// 未受信分を受信
				// Only the remainder is requested; the state is left unchanged, so the next read
				// is handled as a continuation.
				SendRREQ(m_nCstmLoginSize - m_nIndexCstmLoginInfo);
            }
        }

		//ユーザー禁止機能取得(リクエスト)
		private void ReqUserforbiddenFunction()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+PACKET_RESID_USERFORBIDDEN.ToString()+"E");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_INQUSERFORBIDDEN);
			SendRREQ(15);

			// The reply is handled by ResUserforbiddenFunction.
			m_dwStatus = 32;
			Wait_For_Receive();
		}

		//ユーザー禁止機能取得(レスポンス)
		private void ResUserforbiddenFunction(byte[] lpBuf,int nBufLen)
		{
			// parse
			string szTemp,szRes;
			uint ulTemp;

			szTemp = Encoding.UTF8.GetString(lpBuf).Substring(0,nBufLen);
			szRes = AnalyzeResData(szTemp);
			// A text that does not parse gives 0, and so do "00" and similar, which leave the
			// state unchanged; only the exact reply "0" allows color and finishes the step.
			uint.TryParse(szRes, out ulTemp);

			if( szRes == "0" )
			{
				m_bGetColorDoc = true;
				m_dwStatus = STATUS_FIN_USERFORBIDDEN;
			}
			else if( ulTemp == 0 )
			{
				// 何もしない
			}
			else if( (ulTemp & 4) == 0 ) 
			{	// 許可設定の'同一ユーザからログアウトするまでコピー機能禁止'が有効だったらlogout送信
				m_dwStatus = STATUS_FIN_BOXLOGOUT;
			}
			else if( (ulTemp & 64) == 0)
			{	// ユーザーカラーで出力不許可
				m_bGetColorDoc = false;
				m_dwStatus = STATUS_FIN_USERFORBIDDEN;
			}
			else
			{	// ユーザーカラーで出力許可
				m_bGetColorDoc = true;
				m_dwStatus = STATUS_FIN_USERFORBIDDEN;
			}

		}

		// アカウント認証の取得(本体へアカウント認証状態を問い合わせ)
		private void ReqAccountLoginType()
		{
			byte[] pReq;
			byte[] pSendData;
			short nReqLen;

			// 送信データの作成
			pReq = Encoding.UTF8.GetBytes(szEsc+"*s"+PACKET_RESID_ACNTLOGINTYPE.ToString()+"E");
			nReqLen = (short)pReq.Length;

			pSendData = new byte[nReqLen];
			Array.Copy(pReq, 0 ,pSendData, 0 ,nReqLen);

			SendWDAT(pSendData, COMMAND_INQACNTTYPE);
			// Same request pattern as ReqUserLoginType, asking for up to 15 reply bytes.
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_ACNTLOGINTYPE;
			Wait_For_Receive();
		}
	}
}
