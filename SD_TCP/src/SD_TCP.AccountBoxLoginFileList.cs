/*
 * Drives the account-login, box-login and document-list steps of a request/response exchange with
 * a device, one step per method. Each Req method builds an escape-prefixed packet, sends it with
 * SendWDAT, calls SendRREQ, stores the awaited state in m_dwStatus and blocks in Wait_For_Receive.
 * The matching Res method reads the reply through AnalyzeResData and moves m_dwStatus to a
 * finished, error or stop state. The steps share fields: m_nAccountType and m_byCallengeValue
 * decide the password encoding, m_bGetColorDoc filters colour documents, and m_pDocInfoHead
 * carries a partial record from the list reply into the second read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace SD_TCP
{
	/// <summary>
	/// SD_TCP の概略の説明です。
	/// </summary>
	public partial class SD_TCP : System.ComponentModel.Component
	{
		#region Processing

		/// <summary>
		/// Maps the reply code onto m_dwStatus and m_nAccountType. Code 0 ends at
		/// STATUS_FIN_ACNTFORBIDDEN and code 2 always continues. Codes 1 and 3 continue only when
		/// _sAccountID is non-empty. Any other code leaves both fields unchanged.
		/// </summary>
		private void ResAccountLoginType(byte[] lpBuf, int nBufLen)
		{
			//アカウントログイン種類問い合わせ
			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			String strData1, strData2;
			LogEventArgs e = new LogEventArgs();

			// nBufLen is used here as a character count, so it must not exceed the decoded length
			// or Substring throws.
			strData1 = enc.GetString(lpBuf).Substring(0, nBufLen);

			strData2 = AnalyzeResData(strData1);

			if (strData2 == "0") 
			{
				//ONPマスターデータを参照しない
				m_dwStatus = STATUS_FIN_ACNTFORBIDDEN;
			}
			else if(strData2 == "1") 
			{
				//UserLoginName,Pass
				if(_sAccountID == "" ) 
				{
					//AccountID 未入力
					m_dwStatus = STATUS_FIN_ACNTLOGOUT;

					// The message is prefixed with GetBoxName and raised through Log. It is also
					// appended to the per-host debug file when m_bDebugFile is set.
					strData1 = (this.GetBoxName() + "Account ID is not inputted.");
					e.sLogData = strData1;
					Log(this, e);
					if(m_bDebugFile)
						DebugFile.WriteDebugFile1(m_strInstallDir, strData1, _sHostName);
				}
				else 
				{
					m_dwStatus = STATUS_FIN_ACNTLOGINTYPE;
				}

				m_nAccountType = 1;
			}
			else if(strData2 == "2") 
			{
				//UserLoginName,CHAPPass
				m_dwStatus = STATUS_FIN_ACNTLOGINTYPE;
				// Type 2 needs no ID check here. ReqLoginAccount tests this value to choose
				// between the type-2 encryption and the MD5 response.
				m_nAccountType = 2;
			}
			else if(strData2 == "3") 
			{
				//UserLoginName,Pass,ServerLogin
				if(_sAccountID == "" ) 
				{
					//AccountID 未入力
					m_dwStatus = STATUS_FIN_ACNTLOGOUT;

					strData1 = (this.GetBoxName() + "Account ID is not inputted.");
					e.sLogData = strData1;
					Log(this, e);
					if(m_bDebugFile)
						DebugFile.WriteDebugFile1(m_strInstallDir, strData1, _sHostName);
				}
				else 
				{
					m_dwStatus = STATUS_FIN_ACNTLOGINTYPE;
				}

				m_nAccountType = 3;
			}
		}//end function

		/// <summary>
		/// The packet is szEsc, "*s", the resource ID and "E". byWAK is a plain copy of those
		/// bytes.
		/// </summary>
		private void ReqAccountLoginType2()
		{
			//アカウントログイン種類問い合わせ２
			byte[]	byWDAT		= System.Text.Encoding.UTF8.GetBytes(szEsc + "*s"+PACKET_RESID_ACNTLOGINTYPE2.ToString() + "E");
			byte[]	byWAK		= new byte[byWDAT.Length];

			Array.Copy(byWDAT, 0, byWAK, 0, byWDAT.Length);
			SendWDAT(byWAK, "" + COMMAND_INQACNTTYPE2);
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_ACNTLOGINTYPE2;
			Wait_For_Receive();
		}//end function

		/// <summary>
		/// This differs from ResAccountLoginType in two ways: there is no code 3, and code 4 is
		/// refused like code 0. For codes 0 and 4, m_nAccountType keeps its earlier value.
		/// </summary>
		private void ResAccountLoginType2(byte[] lpBuf, int nBufLen)
		{
			string	sRead;

			//アカウントログイン種類問い合わせ
			sRead		= System.Text.Encoding.UTF8.GetString(lpBuf).Substring(0, nBufLen);
			string	sRes = "";

			sRes		= AnalyzeResData(sRead);				

			if (sRes == "0") 
			{
				//ONPマスターデータを参照しない
				m_dwStatus = STATUS_FIN_ACNTFORBIDDEN;
			}
			else if(sRes == "1") 
			{
				//UserLoginName,Pass
				if(_sAccountID == "" ) 
				{
					//AccountID 未入力
					m_dwStatus = STATUS_FIN_ACNTLOGOUT;

					LogEventArgs e = new LogEventArgs();
					string strData = this.GetBoxName() + "Account ID is not inputted.";
					e.sLogData = strData;
					Log(this, e);
					if(m_bDebugFile)
						DebugFile.WriteDebugFile1(m_strInstallDir, strData, _sHostName);
				}
				else 
				{
					m_dwStatus = STATUS_FIN_ACNTLOGINTYPE;
				}

				m_nAccountType = 1;
			}
			else if(sRes == "2") 
			{
				//UserLoginName,CHAPPass
				m_dwStatus = STATUS_FIN_ACNTLOGINTYPE;
				m_nAccountType = 2;
			}
			else if(sRes == "4") 
			{
				//UserLoginName,UserCode,UserPass
				//未対応、16進数だったり平文だったり複雑
				m_dwStatus = STATUS_FIN_ACNTFORBIDDEN;
			}

		}//end function

		/// <summary>
		/// Packets have the form ESC "*w" &lt;n&gt; "A", followed by data. A byte after the header
		/// text is left zero by the array allocation. The number n counts the ID, that zero byte
		/// and the password bytes, except in the empty-password plain case, where it counts only
		/// the ID. An encoding failure returns early, so no SendRREQ or wait follows.
		/// </summary>
		private void ReqLoginAccount()
		{
			//Accountログイン要求

			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			int	nLen;

			// Lengths here are character counts that are used as byte counts. They agree only when
			// the password and ID are single-byte text.
			if(_sAccountPass.Length > 0) 
			{
				//CHAP認証用
				int	nPassLen = _sAccountPass.Length;

				if(m_bSSLConn) 
				{
					//SSLだったらパスワードはそのまま登録
					nLen		= (_sAccountID.Length + 1 + nPassLen);
					// Example: ID "user" and password "abc" give nLen 8 and the header
					// ESC*w8Auser. The byte at WAK.Length stays 0, "abc" follows, and nNextPoint
					// ends at WAK.Length + 4.
					byte[] WAK	= enc.GetBytes(szEsc + "*w"+ nLen.ToString() + "A" + _sAccountID);
					byte[] byWAK = new byte[WAK.Length + nPassLen + 1];
					Array.Copy(WAK, 0, byWAK, 0, WAK.Length);
					int nNextPoint = WAK.Length;

					Array.Copy(enc.GetBytes(_sAccountPass), 0, byWAK, nNextPoint + 1, nPassLen);
					nNextPoint += (1 + nPassLen);

					SendWDAT(byWAK, nNextPoint, "" + COMMAND_ACNTLOGIN);
				}
                else if (m_bChap)
                {
                    if (m_nAccountType == 2)
                    {
                        // From version 3 the password goes through KM_MES_AES_CBC_EncryptWord,
                        // using the 20-byte SHA-1 of the first 16 challenge bytes; earlier
                        // versions use EncodeDesByChallenge. Neither type-2 packet carries the
                        // account ID.
                        if (m_fVersion >= 3)
                        {
                            byte[] callengeTemp1 = new byte[16];
                            Array.Copy(m_byCallengeValue, 0, callengeTemp1, 0, 16);

                            SHA1CryptoServiceProvider md = new SHA1CryptoServiceProvider();
                            byte[] callenge1 = md.ComputeHash(callengeTemp1);

                            int outLen = 0;

                            // The password is copied to the start of a fixed 400-byte buffer and
                            // the rest stays zero. A longer password makes Array.Copy throw.
                            byte[] passTemp1 = new byte[400];
                            Array.Copy(enc.GetBytes(_sAccountPass), 0, passTemp1, 0, _sAccountPass.Length);

                            KM_MES_AES_CBC_EncryptWord(passTemp1,
                                                    _sAccountPass.Length,
                                                    0,
                                                    callenge1,
                                                    ref outLen);


                            // The packet takes outLen bytes from passTemp1, so the call must leave
                            // its output in that buffer and its length in outLen.
                            nPassLen = outLen;

					        // Example: outLen 32 gives the header ESC*w33A, then one zero byte and
					        // the 32 output bytes.
					        byte[] WAK = enc.GetBytes(szEsc + "*w" + (nPassLen+1).ToString() + "A");
					        byte[] byWAK = new byte[WAK.Length + nPassLen + 1];
					        Array.Copy(WAK, 0, byWAK, 0, WAK.Length);
					        int nNextPoint = WAK.Length;

					        Array.Copy(passTemp1, 0, byWAK, nNextPoint + 1, nPassLen);
					        nNextPoint += (1 + nPassLen);

					        SendWDAT(byWAK, (nNextPoint), "" + COMMAND_ACNTLOGIN);
						}
						else 
						{
							byte[] passTemp1 = new byte[400];
							Array.Copy(enc.GetBytes(_sAccountPass), 0, passTemp1, 0, _sAccountPass.Length);

							short	nOutLen = 0;
							if(!EncodeDesByChallenge(m_byCallengeValue, passTemp1, ref nOutLen)) 
							{
								string strData = (this.GetBoxName() + "Account Password Encode Error");
								LogEventArgs e = new LogEventArgs();
								e.sLogData = strData;
								Log(this, e);
								// m_strLastErrorMsg keeps the message for callers, while the debug
								// file receives a fixed Japanese text instead.
								this.m_strLastErrorMsg = strData;
								if(this.m_bDebugFile)
									DebugFile.WriteDebugFile1(m_strInstallDir, "パスワード DES暗号化 失敗", _sHostName);
								m_dwStatus = STATUS_FIN_ACNTLOGOUT;
								return;
						}
						nPassLen = nOutLen;
							nLen = (1 + nPassLen);

							byte[] WAK = enc.GetBytes(szEsc + "*w"+ nLen.ToString() + "A");
							byte[] byWAK = new byte[(WAK.Length + nPassLen + 1)];

							Array.Copy(WAK, 0, byWAK, 0, WAK.Length);
							int nNextPoint = WAK.Length;

							Array.Copy(passTemp1, 0,  byWAK, (nNextPoint + 1), nPassLen);
							nNextPoint += (1 + nPassLen);

							SendWDAT(byWAK, (nNextPoint), "" + COMMAND_ACNTLOGIN);
						}
					}
					else 
					{
						// For other account types, the CHAP response is MD5 over the challenge
						// followed by the password. Example: an 8-byte challenge and a 5-byte
						// password give a 13-byte input, hashed to 16 bytes, so nLen becomes the
						// ID length plus 17.
						byte[] passTemp1 = new byte[nPassLen + m_nChallengeLen];
						Array.Copy(m_byCallengeValue, 0, passTemp1, 0, m_nChallengeLen);
						Array.Copy(enc.GetBytes(_sAccountPass), 0, passTemp1, m_nChallengeLen, nPassLen);
						nPassLen += m_nChallengeLen;

						MD5CryptoServiceProvider md = new MD5CryptoServiceProvider();
						passTemp1 = md.ComputeHash(passTemp1);

						nPassLen = 16;
						nLen = (_sAccountID.Length + 1 + nPassLen);
						byte[] WAK = enc.GetBytes(szEsc + "*w"+ nLen.ToString() + "A" + _sAccountID);
						byte[] byWAK = new byte[WAK.Length + nPassLen + 1];
						Array.Copy(WAK, 0, byWAK, 0, WAK.Length);
						int nNextPoint = WAK.Length;

						Array.Copy(passTemp1, 0, byWAK, nNextPoint + 1, nPassLen);
						nNextPoint += (1 + nPassLen);

						SendWDAT(byWAK, nNextPoint, "" + COMMAND_ACNTLOGIN);
					}
				}
				else 
				{
					// Without SSL or CHAP, EncodeDes is given the machine type string and the
					// password buffer. Afterwards nPassLen bytes of that buffer are sent.
					byte[] passTemp1 = new byte[400];
					Array.Copy(enc.GetBytes(_sAccountPass), 0, passTemp1, 0, _sAccountPass.Length);

					string sMachineName = _sMachineType;

					if(!EncodeDes(sMachineName, ref passTemp1, (short)nPassLen)) 
					{
						string strData = (this.GetBoxName() + "Account Password Encode Error");
						LogEventArgs e = new LogEventArgs();
						e.sLogData = strData;
						Log(this, e);
						this.m_strLastErrorMsg = strData;
						if(this.m_bDebugFile)
							DebugFile.WriteDebugFile1(m_strInstallDir, "パスワード DES暗号化 失敗", _sHostName);

						m_dwStatus = STATUS_FIN_ACNTLOGOUT;
						NextSection();
						return;
					}

					nLen = (_sAccountID.Length + 1 + nPassLen);

					byte[] WAK = enc.GetBytes(szEsc + "*w"+ nLen.ToString() + "A" + _sAccountID);
					byte[] byWAK = new byte[WAK.Length + nPassLen + 1];

					Array.Copy(WAK, 0, byWAK, 0, WAK.Length);
					int nNextPoint = WAK.Length;

					Array.Copy(passTemp1, 0, byWAK, (nNextPoint + 1), nPassLen);
					nNextPoint += (1 + nPassLen);

					SendWDAT(byWAK, nNextPoint, "" + COMMAND_ACNTLOGIN);
				}
			}
			else 
			{
				int nSendLen;

				// With no password, a CHAP device that is not type 2 still receives a 16-byte MD5
				// of the challenge alone after the ID. Otherwise only the ID and a trailing zero
				// byte are sent.
				if(!m_bSSLConn && m_bChap && m_nAccountType != 2) 
				{
					int nUserCodeLen = m_nChallengeLen;
					int userCodePoint;
					byte[] passTemp1 = new byte[m_nChallengeLen];
					Array.Copy(m_byCallengeValue, 0, passTemp1, 0, m_nChallengeLen);

					MD5CryptoServiceProvider md = new MD5CryptoServiceProvider();
					passTemp1 = md.ComputeHash(passTemp1);

					nUserCodeLen = 16;
					nLen = (_sAccountID.Length + 1 + nUserCodeLen);

					byte[] WAK = enc.GetBytes(szEsc + "*w"+ nLen.ToString() + "A" + _sAccountID);
					byte[] byWAK = new byte[WAK.Length + nUserCodeLen + 1];
					Array.Copy(WAK, 0, byWAK, 0, WAK.Length);
					userCodePoint = WAK.Length;

					Array.Copy(passTemp1, 0, byWAK, userCodePoint + 1, nUserCodeLen);
					nSendLen = (userCodePoint + 1 + nUserCodeLen);

					SendWDAT(byWAK, nSendLen, "" + COMMAND_ACNTLOGIN);
				}
				else 
				{
					// Example: ID "user" gives ESC*w4Auser plus one zero byte, so nSendLen is
					// WAK.Length + 1.
					byte[] WAK = enc.GetBytes(szEsc + "*w"+ _sAccountID.Length.ToString() + "A" + _sAccountID);
					byte[] byWAK = new byte[WAK.Length +1];

					Array.Copy(WAK, 0, byWAK, 0, WAK.Length);
					nSendLen = (WAK.Length + 1);

					SendWDAT(byWAK, nSendLen, "" + COMMAND_ACNTLOGIN);
				}
			}
			// This is reached only when a packet was sent.
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_ACNTLOGIN;
			Wait_For_Receive();
		}//end function

		/// <summary>
		/// Unlike the other handlers, this one decodes the whole buffer and ignores nBufLen. Codes
		/// other than 0 and 1 leave m_dwStatus unchanged.
		/// </summary>
		private void ResLoginAccount(byte[] lpBuf, int nBufLen)
		{
			//アカウントログイン要求２
			string	sRead;

			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			sRead		= enc.GetString(lpBuf).Substring(0, enc.GetString(lpBuf).Length);
			string	sRes = "";

			sRes		= AnalyzeResData(sRead);				

			if(sRes == "0") 
			{
				//通信エラー
				m_dwErrTimeStatus = m_dwStatus;
				// The active state is saved in m_dwErrTimeStatus before the error state replaces
				// it.
				m_dwStatus = STATUS_ERR_OCCURRED;
			}
			else if (sRes == "1") 
			{
				//Account認証成功
				if(m_fVersion < (double)1.30f || !this.m_bGetColorDoc) 
				{
					//機能制限バージョン以前、機能制限なしだったら制限なしにして処理を続行
					m_dwStatus = STATUS_FIN_ACNTFORBIDDEN;
				}
				else 
				{
					//機能制限バージョンだったら、機能制限をチェックする
					m_dwStatus = STATUS_FIN_ACNTLOGIN;
				}
				// Success sets m_bAccountLogin whichever state was chosen. The restriction query
				// follows only when m_fVersion is not below (double)1.30f, which is about
				// 1.2999999523, and colour documents are wanted. For example, version 1.2 or
				// m_bGetColorDoc false goes straight to STATUS_FIN_ACNTFORBIDDEN.
				this.m_bAccountLogin = true;
			}
		}

		/// <summary>
		/// Asks which functions the account may not use. ResAccountforbiddenFunction then sets
		/// m_bGetColorDoc from the reply.
		/// </summary>
		private void ReqAccountforbiddenFunction()
		{
			//機能制限情報問い合わせ
			byte[]	byWDAT		= System.Text.Encoding.UTF8.GetBytes(szEsc + "*s"+PACKET_RESID_ACNTFORBIDDEN.ToString() + "E");
			byte[]	byWAK		= new byte[byWDAT.Length];
			Array.Copy(byWDAT, 0, byWAK, 0, byWDAT.Length);
			SendWDAT(byWAK, "" + COMMAND_INQACNTFORBIDDEN);
			SendRREQ(15);

			m_dwStatus = STATUS_REQ_ACNTFORBIDDEN;
			Wait_For_Receive();
		}//end function

		private void ResAccountforbiddenFunction(byte[] lpBuf, int nBufLen)
		{
			//機能制限情報問い合わせ結果
			string	sRead;

			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			sRead		= enc.GetString(lpBuf).Substring(0, enc.GetString(lpBuf).Length);
			string	sRes = "";

			sRes		= AnalyzeResData(sRead);				

			UInt32	dwUI32;
			// sRes is read as an unsigned bit mask. Exactly "0" lifts every limit. Any other text
			// that parses to 0 or fails to parse returns with m_dwStatus unchanged. Otherwise only
			// bit 0 counts: "5" refuses colour documents, while "4" allows them.
			UInt32.TryParse(sRes, out dwUI32);

			if(sRes == "0") 
			{
				//いずれの機能も禁止していない
				m_bGetColorDoc = true;
				m_dwStatus	   = STATUS_FIN_ACNTFORBIDDEN;

				return;
			}
			else if(dwUI32 == 0) 
			{
				return;
			}
			else if((dwUI32 & 0x1) != 0) 
			{
				//カラーコピーを禁止している
				m_bGetColorDoc	= false;
				m_dwStatus		= STATUS_FIN_ACNTFORBIDDEN;
				return;
			}
			else 
			{
				//カラーコピーを禁止していない
				m_bGetColorDoc = true;
				m_dwStatus		= STATUS_FIN_ACNTFORBIDDEN;
				return;
			}
		}//end function

		/// <summary>
		/// Logs in to box _lBoxNo with the header ESC "*h" &lt;box number&gt; "p" &lt;length&gt;
		/// "B", followed by the password in one of three forms. Each successful send is followed by
		/// SendRREQ(25) and state 50. The DES failure returns early with state 4 instead.
		/// </summary>
		private void ReqLoginBox()
		{
			//BOXログイン要求
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			byte[] WAK;
			if(_sBoxPass.Length > 0) 
			{
				//CHAP認証用
				int nPassLen = _sBoxPass.Length;

				if(m_bSSLConn) 
				{
					//SSLだったらパスワードはそのまま登録
					WAK = enc.GetBytes(szEsc + "*h"+ _lBoxNo.ToString() + "p"+ nPassLen.ToString() + "B");
		
					// Example: box 12 and password "abc" give ESC*h12p3B with "abc" directly after
					// it. The array has one spare zero byte at the end, and the send length
					// includes it.
					byte[] PassTemp = new byte[(WAK.Length + nPassLen + 1)];
					Array.Copy(WAK, 0, PassTemp, 0, WAK.Length);
					Array.Copy(enc.GetBytes(_sBoxPass), 0, PassTemp, WAK.Length, nPassLen);

					SendWDAT(PassTemp, (WAK.Length + 1 + nPassLen), ""+ COMMAND_SETBOXNUM);
				}
				else if(m_bChap) 
				{
					//CHAP認証はChallenge+password->16byteをMD5
					byte[] PassTemp = new byte[(nPassLen + m_nChallengeLen)];
					// Example: a 16-byte challenge and a 4-byte password give a 20-byte input. Its
					// MD5 is 16 bytes, so the header says p16B and no extra byte follows.
					Array.Copy(m_byCallengeValue, 0, PassTemp, 0,  m_nChallengeLen);
					Array.Copy(enc.GetBytes(_sBoxPass), 0, PassTemp, m_nChallengeLen, nPassLen);
					nPassLen += m_nChallengeLen;

					MD5CryptoServiceProvider md = new MD5CryptoServiceProvider();
					PassTemp = md.ComputeHash(PassTemp);

					nPassLen = 16;

					WAK = enc.GetBytes(szEsc + "*h"+ _lBoxNo.ToString() + "p"+ nPassLen.ToString() + "B");
		
					byte[] byWDAT = new byte[(WAK.Length + nPassLen)];
					Array.Copy(WAK, 0, byWDAT, 0, WAK.Length);
					Array.Copy(PassTemp, 0, byWDAT, WAK.Length, nPassLen);

					SendWDAT(byWDAT, (WAK.Length + nPassLen), ""+ COMMAND_SETBOXNUM);
				}
				else 
				{
					//規格外
					byte[] PassTemp = new byte[_sBoxPass.Length];
					Array.Copy(enc.GetBytes(_sBoxPass), 0, PassTemp, 0, _sBoxPass.Length);

					if(!EncodeDes(_sMachineType, ref PassTemp, (short)_sBoxPass.Length)) 
					{
						string msg = (this.GetBoxName() + "BoxAdmin User Password Encode Error");
						LogEventArgs e = new LogEventArgs();
						e.sLogData	= msg;
						Log(this, e);
						this.m_strLastErrorMsg = msg;
						if(this.m_bDebugFile)
							DebugFile.WriteDebugFile1(m_strInstallDir, "パスワード DES暗号化 失敗", _sHostName);

						m_dwStatus = 4;
						return;
					}

					// The header is built before nPassLen is replaced, so it carries the original
					// password length. The payload is the whole PassTemp array, which EncodeDes
					// may replace through its ref parameter.
					WAK = enc.GetBytes(szEsc + "*h"+ _lBoxNo.ToString() + "p"+ nPassLen.ToString() + "B");

					nPassLen = PassTemp.Length;

					byte[] byWDAT = new byte[WAK.Length + nPassLen];
					Array.Copy(WAK, 0, byWDAT, 0, WAK.Length);
					Array.Copy(PassTemp, 0, byWDAT, WAK.Length, nPassLen);

					SendWDAT(byWDAT, (WAK.Length + 1+ nPassLen), ""+ COMMAND_SETBOXNUM);
				}

			}
			else 
			{
				//BoxIDだけ
				WAK = enc.GetBytes(szEsc + "*h"+ _lBoxNo.ToString() + "p0B");

				// Without a password, the header says p0B and is sent alone.
				byte[] byWDAT = new byte[WAK.Length];
				Array.Copy(WAK, 0, byWDAT, 0, WAK.Length);

				SendWDAT(byWDAT, WAK.Length, ""+ COMMAND_SETBOXNUM);
			}
			SendRREQ(25);

			m_dwStatus = 50;
			Wait_For_Receive();
		}

		/// <summary>
		/// Reply 1 marks the box login done with state 51. Reply 0 saves the current state and
		/// signals an error. Any other reply leaves m_dwStatus unchanged.
		/// </summary>
		private void ResLoginBox(byte[] lpBuf, int nBufLen)
		{
			string	sRead;

			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			sRead		= enc.GetString(lpBuf).Substring(0, nBufLen);
			string	sRes = "";

			sRes		= AnalyzeResData(sRead);				

			if(sRes == "1") 
			{
				//BOXログイン成功
				m_dwStatus = 51;
				this.m_bBoxLogin = true;
			}
			else if(sRes == "0") 
			{
				//BOXログイン失敗
				m_dwErrTimeStatus = m_dwStatus;
				m_dwStatus = STATUS_ERR_OCCURRED;
			}
		}//end function

		/// <summary>
		/// The five list queries differ only in the resource ID, the command and the awaited state.
		/// Each one sends ESC "*s" &lt;ID&gt; "U", calls SendRREQ(50) and waits.
		/// </summary>
		private void ReqFileList5()
		{
			//文書一覧情報問い合わせ
			//Access7用
			byte[]	byWDAT		= System.Text.Encoding.UTF8.GetBytes(szEsc + "*s"+PACKET_RESID_GETDOCINFO5.ToString() + "U");
			byte[]	byWAK		= new byte[byWDAT.Length];
			Array.Copy(byWDAT, 0, byWAK, 0, byWDAT.Length);
			SendWDAT(byWAK, "" + COMMAND_GETDOCINFO5);
			SendRREQ(50);

			m_dwStatus = STATUS_REQ_DOCINFO5;

			Wait_For_Receive();	
		}

		private void ReqFileList4()
		{
			//文書一覧情報問い合わせ
			//Access5以降
			byte[]	byWDAT		= System.Text.Encoding.UTF8.GetBytes(szEsc + "*s"+ PACKET_RESID_GETDOCINFO4.ToString() + "U");
			byte[]	byWAK		= new byte[byWDAT.Length];
			Array.Copy(byWDAT, 0, byWAK, 0, byWDAT.Length);
			SendWDAT(byWAK, "" + COMMAND_GETDOCINFO4);
			SendRREQ(50);

			m_dwStatus = STATUS_REQ_DOCINFO4;

			Wait_For_Receive();
		}//end function

		private void ReqFileList3()
		{
			//文書一覧情報問い合わせ
			byte[]	byWDAT		= System.Text.Encoding.UTF8.GetBytes(szEsc + "*s"+ PACKET_RESID_GETDOCINFO3.ToString() + "U");
			byte[]	byWAK		= new byte[byWDAT.Length];
			Array.Copy(byWDAT, 0, byWAK, 0, byWDAT.Length);
			SendWDAT(byWAK, "" + COMMAND_GETDOCINFO3);
			SendRREQ(50);

			m_dwStatus = STATUS_REQ_DOCINFO3;

			Wait_For_Receive();
		}//end function

		private void ReqFileList2()
		{
			//文書一覧情報問い合わせ
			byte[]	byWDAT		= System.Text.Encoding.UTF8.GetBytes(szEsc + "*s"+ PACKET_RESID_GETDOCINFO2.ToString() + "U");
			byte[]	byWAK		= new byte[byWDAT.Length];
			Array.Copy(byWDAT, 0, byWAK, 0, byWDAT.Length);
			SendWDAT(byWAK, "" + COMMAND_GETDOCINFO2);
			SendRREQ(50);

			m_dwStatus = STATUS_REQ_DOCINFO2;

			Wait_For_Receive();
		}//end function

		private void ReqFileList()
		{
			//文書一覧情報問い合わせ
			byte[]	byWDAT		= System.Text.Encoding.UTF8.GetBytes(szEsc + "*s"+ PACKET_RESID_GETDOCINFO.ToString() + "U");
			byte[]	byWAK		= new byte[byWDAT.Length];
			Array.Copy(byWDAT, 0, byWAK, 0, byWDAT.Length);
			SendWDAT(byWAK, "" + COMMAND_GETDOCINFO);
			SendRREQ(50);

			m_dwStatus = STATUS_REQ_DOCINFO;

			Wait_For_Receive();
		}//end function

		/// <param name="lpBuf"></param>
		/// <param name="nBufLen"></param>
		private void ReqFileList_2nd(byte[] lpBuf, int nBufLen)
		{
			//文書一覧情報問い合わせ（2回目：オフセット取得）
			string	sRead;
			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			sRead		= enc.GetString(lpBuf).Substring(0, nBufLen);
			string	sRes = "";

			sRes		= AnalyzeResData(sRead);				

			// An empty reply returns without touching m_dwStatus.
			if(sRes == "") 
			{
				//ACK取得
				return;
			}
			else if(sRes == "N") 
			{
				//エラー発生、リトライ【ERROR】
				m_dwErrTimeStatus = m_dwStatus;
				m_dwStatus = STATUS_ERR_OCCURRED;
				return;
			}

			int nCloser, nSendLen;
			nCloser		= sRes.IndexOf(":");
			if(nCloser == -1) 
			{
				m_dwStatus = STATUS_STOP;
				return;
			}
			Int32.TryParse(sRes.Substring(0, nCloser), out nSendLen);
			if(nSendLen < 0) 
			{
				m_dwStatus = STATUS_STOP;
				return;
			}
			string sTemp = sRes.Substring((nCloser +1), (sRes.Length - (nCloser+1)));

			nCloser		= sTemp.IndexOf('/');
			if(nCloser == -1) 
			{
				m_dwStatus = STATUS_STOP;
				return;
			}
			Int32.TryParse(sTemp.Substring(0, nCloser), out m_nFileCnt);

			if(nSendLen == 0) 
			{
				//ジョブがない
				m_dwStatus = STATUS_STOP;
			}
			else 
			{
				//W区切り以降のデータがそのまま文書情報ヘッダになるので取っておく
				nCloser = sRead.IndexOf('W');
				if(nCloser == -1) 
				{
					m_dwStatus = STATUS_STOP;
					return;
				}

				// The character index of 'W' is used as a byte offset into lpBuf, which holds
				// while the text before it is single-byte. Example: nBufLen 40 with 'W' at index
				// 30 keeps the 9 bytes after it.
				m_nDocInfoHeadSize = (nBufLen - nCloser - 1);
				// The saved head may be at most one record of SIZE_DOCINFODATA - 1 bytes, because
				// ResFileList_2nd completes it from the next read.
				if(m_nDocInfoHeadSize < 0 || m_nDocInfoHeadSize > (SIZE_DOCINFODATA - 1) || nBufLen > lpBuf.Length) 
				{
					m_dwStatus = STATUS_STOP;
					return;
				}
				m_pDocInfoHead = new byte[(m_nDocInfoHeadSize + 1)];
				Array.Copy(lpBuf, (nCloser + 1), m_pDocInfoHead, 0, m_nDocInfoHeadSize);

				// Requests the nSendLen bytes announced in the reply, to be read in
				// STATUS_REQ_DOCINFO_2ND.
				SendRREQ(nSendLen);

				//文書(ﾌｧｲﾙ)情報取得2回目
				m_dwStatus = STATUS_REQ_DOCINFO_2ND;
				Wait_For_Receive();
			}
		}//end function

		/// <param name="lpBuf"></param>
		/// <param name="nBufLen"></param>
		private void ResFileList_2nd(byte[] lpBuf, int nBufLen)
		{
			//文書(ﾌｧｲﾙ)情報取得2回目
			System.Text.Encoding enc = System.Text.Encoding.UTF8;

			// Rebuilds document records from the saved head plus this second read. Each record is
			// SIZE_DOCINFODATA - 1 bytes, and the fields read span bytes 0 to 334, so a record
			// must be at least 335 bytes. Records follow back to back, and a trailing partial
			// record is ignored. m_lstDocInfo is replaced at entry, so earlier results are dropped
			// even when this call fails.
			string sData;
			LogEventArgs e = new LogEventArgs();

			byte[] byDOCINFO = new byte[SIZE_DOCINFODATA];
			DOCINFODATA hDOCINFO;

			this.m_lstDocInfo = new List<DOCINFODATA>();

			if(nBufLen <= 0) 
			{
				sData = "Receive RDAT";
				sData = (this.GetBoxName() + sData);
				sData = (sData + " [Unknown] / " );
				sData = sData + System.Reflection.MethodBase.GetCurrentMethod().Name;
				e.sLogData = sData;
				Log(this, e);

				m_dwStatus = STATUS_STOP;

				return;
			}

			// nFirstLen is the number of lpBuf bytes that finish the first record. Example: with
			// 335-byte records and a 9-byte head, it is 326.
			int nFirstLen = (SIZE_DOCINFODATA -1 - m_nDocInfoHeadSize);
			// Any inconsistent input stops the sequence and drops the saved head.
			if(m_pDocInfoHead == null || m_nDocInfoHeadSize < 0 || nFirstLen < 0 || nBufLen > lpBuf.Length || nBufLen < nFirstLen) 
			{
				m_dwStatus = STATUS_STOP;
				m_pDocInfoHead = null;
				return;
			}

			int nDocCount = 0;
			Array.Copy(m_pDocInfoHead, 0, byDOCINFO, 0, m_nDocInfoHeadSize);
			Array.Copy(lpBuf, 0, byDOCINFO, m_nDocInfoHeadSize, (SIZE_DOCINFODATA -1 - m_nDocInfoHeadSize));

			//強制印刷データ、ダウンロードフィルタに引っかかるファイルを抹消
			//Access5以降か
			if((byDOCINFO[328] & 0x40) != 0) 
			{
				//カラー印刷以外ならあげる || カラードキュメントを取り込むならカラーでもあげる
				if((this.m_bGetColorDoc) || (byDOCINFO[317] != 2 || byDOCINFO[318] != 0) && (byDOCINFO[317] != 3 || byDOCINFO[318] != 0)) 
				{
					// A record is kept only if bit 0x40 of byte 328 is set and, unless
					// m_bGetColorDoc is true, the colour-type word at 317 to 318 is neither 2 nor
					// 3. Numbers are read by BitConverter in the machine's byte order.
					hDOCINFO = new DOCINFODATA();
					hDOCINFO.dwUserJobNo	= BitConverter.ToUInt32(byDOCINFO, 0);
					// Strings are decoded at fixed widths, so padding zero bytes remain in the
					// text.
					hDOCINFO.szUserName		= enc.GetString(byDOCINFO, 4  , 193);
					hDOCINFO.byMode			= byDOCINFO[197];
					hDOCINFO.szDocName		= enc.GetString(byDOCINFO, 198, 91);
					hDOCINFO.wPage			= BitConverter.ToUInt16(byDOCINFO, 289);
					hDOCINFO.wCopies		= BitConverter.ToUInt16(byDOCINFO, 291);
					hDOCINFO.szRegTime		= enc.GetString(byDOCINFO, 293, 20);
					hDOCINFO.wXResolution	= BitConverter.ToUInt16(byDOCINFO, 313);
					hDOCINFO.wYResolution	= BitConverter.ToUInt16(byDOCINFO, 315);
					hDOCINFO.wColorType		= BitConverter.ToUInt16(byDOCINFO, 317);
					hDOCINFO.wBitPerPixel	= BitConverter.ToUInt16(byDOCINFO, 319);
					hDOCINFO.byMixedPaperSize= byDOCINFO[321];
					hDOCINFO.wPaperSizeCode = BitConverter.ToUInt16(byDOCINFO, 322);
					hDOCINFO.wAtypicalPixelW= BitConverter.ToUInt16(byDOCINFO, 324);
					hDOCINFO.wAtypicalPixelL= BitConverter.ToUInt16(byDOCINFO, 326);
					hDOCINFO.byOperation	= byDOCINFO[328];
					hDOCINFO.wFormat		= BitConverter.ToUInt16(byDOCINFO, 329);
					hDOCINFO.dwDocID		= BitConverter.ToUInt32(byDOCINFO, 331);
					hDOCINFO.byEncode		= 0;//この情報はないので、0で初期化しておく

					// nDocCount counts kept records only, and it is the value compared with
					// _lMaxGetCnt.
					m_lstDocInfo.Add(hDOCINFO);

					//ListViweには追加しない
					nDocCount++;
				}
			}

			//残りのデータ長
			int nDocCnt = nBufLen - (SIZE_DOCINFODATA -1 - m_nDocInfoHeadSize);
			// Example: nBufLen 1000 minus nFirstLen 326 leaves 674 bytes. That is two further
			// 335-byte records plus 4 bytes, which are ignored.
			byte[] byTempDATA = new byte[nDocCnt];
			Array.Copy(lpBuf, (SIZE_DOCINFODATA -1 - m_nDocInfoHeadSize), byTempDATA, 0, nDocCnt);

			for(int nCnt = 0; nCnt + (SIZE_DOCINFODATA -1) <= nDocCnt; nCnt += SIZE_DOCINFODATA -1) 
			{
				Array.Copy(byTempDATA, nCnt, byDOCINFO, 0, SIZE_DOCINFODATA -1);//末尾終端分を残しておく)

				// Unless _bManualFlag is set, reading stops once _lMaxGetCnt records are kept. The
				// first record was added before any check, so a limit of 2 keeps two records and a
				// limit of 0 still keeps one.
				if(!_bManualFlag)
				{
					//初期取得最大数調査
					if(nDocCount >= _lMaxGetCnt)
						break;
				}

				//Access5以降か
				if((byDOCINFO[328] & 0x40) != 0) 
				{
					//カラー印刷以外ならあげる || カラードキュメントを取り込むならカラーでもあげる
					if((this.m_bGetColorDoc) || (byDOCINFO[317] != 2 || byDOCINFO[318] != 0) && (byDOCINFO[317] != 3 || byDOCINFO[318] != 0)) 
					{
						hDOCINFO = new DOCINFODATA();
						hDOCINFO.dwUserJobNo	= BitConverter.ToUInt32(byDOCINFO, 0);
						hDOCINFO.szUserName		= enc.GetString(byDOCINFO, 4  , 193);
						hDOCINFO.byMode			= byDOCINFO[197];
						hDOCINFO.szDocName		= enc.GetString(byDOCINFO, 198, 91);
						hDOCINFO.wPage			= BitConverter.ToUInt16(byDOCINFO, 289);
						hDOCINFO.wCopies		= BitConverter.ToUInt16(byDOCINFO, 291);
						hDOCINFO.szRegTime		= enc.GetString(byDOCINFO, 293, 20);
						hDOCINFO.wXResolution	= BitConverter.ToUInt16(byDOCINFO, 313);
						hDOCINFO.wYResolution	= BitConverter.ToUInt16(byDOCINFO, 315);
						hDOCINFO.wColorType		= BitConverter.ToUInt16(byDOCINFO, 317);
						hDOCINFO.wBitPerPixel	= BitConverter.ToUInt16(byDOCINFO, 319);
						hDOCINFO.byMixedPaperSize= byDOCINFO[321];
						hDOCINFO.wPaperSizeCode = BitConverter.ToUInt16(byDOCINFO, 322);
						hDOCINFO.wAtypicalPixelW= BitConverter.ToUInt16(byDOCINFO, 324);
						hDOCINFO.wAtypicalPixelL= BitConverter.ToUInt16(byDOCINFO, 326);
						hDOCINFO.byOperation	= byDOCINFO[328];
						hDOCINFO.wFormat		= BitConverter.ToUInt16(byDOCINFO, 329);
						hDOCINFO.dwDocID		= BitConverter.ToUInt32(byDOCINFO, 331);
						hDOCINFO.byEncode		= 0;//この情報はないので、0で初期化しておく

						m_lstDocInfo.Add(hDOCINFO);

						//ListViweには追加しない
						nDocCount++;
					}
				}
			}

			// The kept count replaces the file count taken from the first reply.
			m_nFileCnt = m_lstDocInfo.Count;
				
			sData = "TCP FileList Count: " + m_nFileCnt.ToString();
			sData = this.GetBoxName() + sData;
			LogEventArgs e2 = new LogEventArgs();
			e2.sLogData  = sData;
			Log(this, e2);

			// At or above MAX_FILECNT, state 62 is set without resetting m_stCurrentDocument.
			// Otherwise a non-empty list resets the index to 0 before setting 62, and an empty
			// list stops.
			if(m_nFileCnt >= MAX_FILECNT) 
			{
				//マックス取得件数を超えている
				sData = "Count: " + MAX_FILECNT.ToString();
				e2.sLogData = sData;
				Log(this, e2);

				m_dwStatus		= 62;
			}
			else if(m_nFileCnt == 0) 
			{
				//ジョブがない
				m_dwStatus		= STATUS_STOP;
			}
			else if(m_lstDocInfo.Count > 0) 
			{
				//ジョブがある
				this.m_stCurrentDocument = 0;
				m_dwStatus		= 62;
			}
			else 
			{
				//リストに抜き出す必要のあるジョブがなかったとき
				m_dwStatus		= STATUS_STOP;
			}

			// Clearing the consumed head makes the guard above reject a repeat call unless
			// ReqFileList_2nd saves a fresh head.
			m_pDocInfoHead = null;
		}//end function

		/// <param name="lpBuf"></param>
		/// <param name="nBufLen"></param>
		private void ReqFileList2_2nd(byte[] lpBuf, int nBufLen)
		{
			//文書一覧情報問い合わせ２（2回目：オフセット取得）
			string				sRead;
			// Parses the same way as ReqFileList_2nd, but it decodes the whole buffer, puts no
			// upper bound on the head size and waits in state 64.
			System.Text.Encoding enc = System.Text.Encoding.UTF8;
			sRead		= enc.GetString(lpBuf).Substring(0, enc.GetString(lpBuf).Length);
			string				sRes = "";

			sRes		= AnalyzeResData(sRead);				

			if(sRes == "") 
			{
				//受信エラー
				return;
			}
			else if(sRes == "N") 
			{
				//エラー発生、リトライ【ERROR】
				m_dwErrTimeStatus = m_dwStatus;
				m_dwStatus = STATUS_ERR_OCCURRED;
				return;
			}

			int nCloser, nSendLen;
			nCloser = sRes.IndexOf(':');
			if(nCloser == -1) 
			{
				m_dwStatus = STATUS_STOP;
				return;
			}
			Int32.TryParse(sRes.Substring(0, nCloser), out nSendLen);
			if(nSendLen < 0) 
			{
				m_dwStatus = STATUS_STOP;
				return;
			}
			string	sTemp = sRes.Substring((nCloser+1), (sRes.Length - (nCloser+1)));

			nCloser = sTemp.IndexOf('/');
			if(nCloser == -1) 
			{
				m_dwStatus = STATUS_STOP;
				return;
			}
			Int32.TryParse(sTemp.Substring(0, nCloser), out m_nFileCnt);

			if(nSendLen == 0) 
			{
				//ジョブがない
				m_dwStatus = STATUS_STOP;
			}
			else 
			{
				//W区切り以降のデータがそのまま文章情報ヘッダになるので取っておく
				nCloser = sRead.IndexOf('W');
				if(nCloser == -1) 
				{
					m_dwStatus = STATUS_STOP;
					return;
				}

				m_nDocInfoHeadSize = (nBufLen - nCloser - 1);
				if(m_nDocInfoHeadSize < 0 || nBufLen > lpBuf.Length) 
				{
					m_dwStatus = STATUS_STOP;
					return;
				}
				m_pDocInfoHead = new byte[m_nDocInfoHeadSize + 1];
				Array.Copy(lpBuf, (nCloser + 1), m_pDocInfoHead, 0, m_nDocInfoHeadSize);

				SendRREQ(nSendLen);

				//文書(ﾌｧｲﾙ)情報取得2回目
				m_dwStatus = 64;
				Wait_For_Receive();
			}
		}//end function

		#endregion
	}
}
