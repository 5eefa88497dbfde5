/*
 * Parses file-list replies in several record layouts into m_lstDocInfo and advances the transfer
 * state machine held in m_dwStatus. Each ReqFileList*_2nd method reads a text reply holding a box
 * number and file count. It keeps the bytes that follow the first 'W' as the start of the first
 * header record, sends RREQ and waits. The matching ResFileList*_2nd method joins those saved
 * bytes with the front of the next buffer to rebuild the first record, then cuts the rest of the
 * buffer into more records. Records are filtered by the scan-status bit and the color option,
 * capped by the get limit, counted into m_nFileCnt, and the saved head is then cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


namespace SD_TCP
{
    public partial class SD_TCP : Component
    {
        /// <summary>
        /// Builds the document list from fixed-size records of SIZE_DOCINFODATA bytes with no
        /// variable trailer, so every record after the first starts exactly SIZE_DOCINFODATA bytes
        /// after the previous one. It depends on m_pDocInfoHead and m_nDocInfoHeadSize being set by
        /// the preceding request step, because the first record is split across the two buffers.
        /// </summary>
        private void ResFileList2_2nd(byte[] lpBuf, int nBufLen)
        {
            Encoding enc = Encoding.UTF8;
            string strMsg;    //ログメッセージ
            LogEventArgs e = new LogEventArgs();
            int nDocumentCnt = 0;

            DOCINFODATA tmpDocInfo;
            byte[] bDocInfoData = new byte[SIZE_DOCINFODATA];

            // The list is replaced before validation, so an invalid buffer leaves callers with an
            // empty list rather than entries from an earlier reply.
            m_lstDocInfo = new List<DOCINFODATA>();

            // The saved head must fit inside one record, and the new buffer must hold at least the
            // rest of that first record. For example, with a 59-byte head it needs at least
            // SIZE_DOCINFODATA - 59 bytes. Otherwise the reply is logged as unknown and the
            // transfer stops.
            if (nBufLen <= 0 || nBufLen > lpBuf.Length || m_nDocInfoHeadSize < 0 || m_nDocInfoHeadSize > SIZE_DOCINFODATA || nBufLen < SIZE_DOCINFODATA - m_nDocInfoHeadSize)
            {
                //Log output
                strMsg = "Receive RDAT";
                strMsg = GetBoxName() + strMsg;
                strMsg += " [Unknown] / ";
                strMsg += System.Reflection.MethodBase.GetCurrentMethod().Name;
                e.sLogData = strMsg;
                Log(this, e);
                m_dwStatus = STATUS_STOP;
                return;
            }

            //見出し単位のファイル情報
            Array.Copy(m_pDocInfoHead, 0, bDocInfoData, 0, m_nDocInfoHeadSize);
            // The first record is head bytes followed by the first (SIZE_DOCINFODATA - head) bytes
            // of this buffer. A record is kept only when bit 6 (0x40) of its status byte at 328 is
            // set. When color documents are not wanted, it is also skipped if the bytes at 317 and
            // 318 are 2,0 or 3,0, the same pair read into wColorType.
            Array.Copy(lpBuf, 0, bDocInfoData, m_nDocInfoHeadSize, SIZE_DOCINFODATA - m_nDocInfoHeadSize);

            //ScanStatus: bit6:終了ステータス
            if ((bDocInfoData[328] & 0x40) != 0)
            {
                //カラー印刷文書
                if (!m_bGetColorDoc && ((bDocInfoData[317] == 0x02 && bDocInfoData[318] == 0x00) || (bDocInfoData[317] == 0x03 && bDocInfoData[318] == 0x00)))
                {
                    //2値取得のみの場合、カラーは対象外
                }
                else
                {
                    // Each field is read at a fixed byte offset within the record. Multi-byte
                    // numbers go through BitConverter, so they follow the machine's byte order.
                    tmpDocInfo = new DOCINFODATA();
                    tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
                    // Text fields are decoded over their full fixed width, so any padding bytes
                    // after the text stay in the resulting string.
                    tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
                    tmpDocInfo.byMode = bDocInfoData[197];
                    tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
                    tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
                    tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
                    tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
                    tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
                    tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
                    tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
                    tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 319);
                    tmpDocInfo.byMixedPaperSize = bDocInfoData[321];
                    tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, OFFSET_PAPERSIZECODE);
                    tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, OFFSET_ATYPICALPIXELW);
                    tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 326);
                    tmpDocInfo.byOperation = bDocInfoData[328];
                    tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, OFFSET_FORMAT);
                    tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, OFFSET_DOCID);
                    tmpDocInfo.byEncode = bDocInfoData[335];
                    m_lstDocInfo.Add(tmpDocInfo);
                    nDocumentCnt++;
                }
            }

            // Bytes left after the first record. For example, with nBufLen 1000, a 59-byte head
            // and a record size S, the remainder starts at S - 59 and is 1000 - (S - 59) bytes
            // long.
            int nCmpSize = (nBufLen - (SIZE_DOCINFODATA - m_nDocInfoHeadSize));
            //取りこぼしデータを見出し単位に切り分ける
            if (nCmpSize > 0)
            {
                byte[] cmpbDocInfo = new byte[nCmpSize];
                Array.Copy(lpBuf, (SIZE_DOCINFODATA - m_nDocInfoHeadSize), cmpbDocInfo, 0, nCmpSize);
                // Only whole records are taken. A trailing fragment shorter than SIZE_DOCINFODATA
                // is ignored and never carried into a later call.
                for (int pos = 0; pos + SIZE_DOCINFODATA <= nCmpSize; pos += SIZE_DOCINFODATA)
                {
                    Array.Copy(cmpbDocInfo, pos, bDocInfoData, 0, SIZE_DOCINFODATA);

                    // Outside manual mode, collection stops once _lMaxGetCnt documents have been
                    // accepted. Skipped records do not count. The first record is never checked
                    // against the limit, so a limit of 0 still lets it through.
                    if (_bManualFlag != true && nDocumentCnt >= _lMaxGetCnt)
                    {
                        break;
                    }

                    //ScanStatus: bit6:終了ステータス
                    if ((bDocInfoData[328] & 0x40) != 0)
                    {
                        //カラー印刷文書
                        if (!m_bGetColorDoc && ((bDocInfoData[317] == 0x02 && bDocInfoData[318] == 0x00) || (bDocInfoData[317] == 0x03 && bDocInfoData[318] == 0x00)))
                        {
                            //2値取得のみの場合、カラーは対象外
                        }
                        else
                        {
                            tmpDocInfo = new DOCINFODATA();
                            tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
                            tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
                            tmpDocInfo.byMode = bDocInfoData[197];
                            tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
                            tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
                            tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
                            tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
                            tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
                            tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
                            tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
                            tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 319);
                            tmpDocInfo.byMixedPaperSize = bDocInfoData[321];
                            tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, OFFSET_PAPERSIZECODE);
                            tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, OFFSET_ATYPICALPIXELW);
                            tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 326);
                            tmpDocInfo.byOperation = bDocInfoData[328];
                            tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, OFFSET_FORMAT);
                            tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, OFFSET_DOCID);
                            tmpDocInfo.byEncode = bDocInfoData[335];
                            m_lstDocInfo.Add(tmpDocInfo);
                            nDocumentCnt++;
                        }
                    }
                }
            }

            // m_nFileCnt is overwritten here with the number actually accepted, replacing the
            // count parsed from the earlier text reply.
            m_nFileCnt = m_lstDocInfo.Count;

            //Log output
            strMsg = "TCP FileList Count: " + m_nFileCnt.ToString();
            strMsg = GetBoxName() + strMsg;
            e = new LogEventArgs();
            e.sLogData = strMsg;
            Log(this, e);

            // Reaching MAX_FILECNT logs the cap and finishes the list step. A non-empty list also
            // resets the current-document index to 0 before finishing. An empty list stops the
            // transfer.
            if (m_nFileCnt >= MAX_FILECNT)
            {
                //取得限界数に達した場合には、その時点で終了
                strMsg = "Count: " + MAX_FILECNT.ToString();
                e.sLogData = strMsg;
                Log(this, e);
                m_dwStatus = STATUS_FIN_DOCINFO2;
            }
            else if (m_nFileCnt == 0)
            {
                m_dwStatus = STATUS_STOP;
            }
            else if (m_lstDocInfo.Count > 0)
            {
                m_stCurrentDocument = 0;
                m_dwStatus = STATUS_FIN_DOCINFO2;
            }
            else
            {
                //２値取得のみの場合、カラー印刷文書の取得件数 = 0
                m_dwStatus = STATUS_STOP;
            }

            // The head is needed only to rebuild the first record of one reply. It is released on
            // this path, but the early-return path above leaves it set.
            m_pDocInfoHead = null;
        }


        /// <summary>
        /// Handles the text reply to the version-3 list request and prepares for the binary
        /// records. If AnalyzeResData returns an empty string, nothing changes. If it returns "N",
        /// the current status is saved and an error is flagged. Otherwise the reply is read as box
        /// number, ':', file count, '/'. The bytes after the first 'W' are kept as the start of the
        /// first record, then RREQ is sent for that box.
        /// </summary>
        private void ReqFileList3_2nd(byte[] lpBuf, int nBufLen)
        {
            Encoding enc = Encoding.UTF8;

            // MFPへ送ったパラメータ要求の返事を解析する
            string str = enc.GetString(lpBuf).Substring(0, enc.GetString(lpBuf).Length);
            // Both an empty result and "N" return before any head bytes are saved, so the
            // following response handler must not run on those paths.
            string strRes = AnalyzeResData(str);
            if (strRes == "")
            {
                return;
            }
            else if (strRes == "N")
            {
                // The status in force at the failure is kept in m_dwErrTimeStatus, so error
                // handling can tell which step failed.
                m_dwErrTimeStatus = m_dwStatus;
                m_dwStatus = STATUS_ERR_OCCURRED;
                return;
            }

            // For a result such as "3:12/…", the text before ':' gives box number 3 and the text
            // between ':' and '/' gives count 12. TryParse leaves 0 on text that is not a number.
            int nIndex = strRes.IndexOf(':');

            //機番
            int nBoxNo = 0;
            int.TryParse(strRes.Substring(0, nIndex), out nBoxNo);

            //件数
            string strTmp = strRes.Substring(nIndex + 1, strRes.Length - (nIndex + 1));
            nIndex = strTmp.IndexOf('/');
            // This count is provisional. The response handler replaces m_nFileCnt with the number
            // of records it actually accepts.
            int.TryParse(strTmp.Substring(0, nIndex), out m_nFileCnt);

            //処理数0なら終了へ
            if (nBoxNo == 0)
            {
                // A box number of 0, whether sent or produced by a failed parse, ends the transfer
                // with no RREQ sent.
                m_dwStatus = STATUS_STOP;
                return;
            }

            // The header bytes begin right after the first 'W' in the decoded text. If there is no
            // 'W', if it lies at or beyond nBufLen, or if nBufLen overstates the buffer, the
            // transfer stops.
            nIndex = str.IndexOf('W');
            if (nIndex == -1 || nIndex >= nBufLen || nBufLen > lpBuf.Length)
            {
                m_dwStatus = STATUS_STOP;
                return;
            }

            // For example, with 'W' at index 40 and nBufLen 100, the head is 100 - 40 - 1 = 59
            // bytes, copied from buffer indexes 41 to 99. The array is allocated one byte longer
            // than the copied part.
            m_nDocInfoHeadSize = nBufLen - nIndex - 1;
            m_pDocInfoHead = new byte[m_nDocInfoHeadSize + 1];
            Array.Copy(lpBuf, nIndex + 1, m_pDocInfoHead, 0, m_nDocInfoHeadSize);

            //RREQ送信
            SendRREQ(nBoxNo);
            // The status is set to the version-3 response state before waiting, so the next buffer
            // received is routed to ResFileList3_2nd.
            m_dwStatus = STATUS_REQ_DOCINFO3_2ND;
            Wait_For_Receive();
        }



        /// <summary>
        /// Builds the document list from version-3 records. Each record has a 341-byte fixed part,
        /// and its byte 340 gives a count n of 3-byte destination entries that follow. Records
        /// therefore occupy 341 + 3n bytes, and the next record's start depends on the current
        /// record's n.
        /// </summary>
        private void ResFileList3_2nd(byte[] lpBuf, int nBufLen)
        {
            Encoding enc = Encoding.UTF8;
            string strMsg;    //ログメッセージ
            LogEventArgs e = new LogEventArgs();
            int nDocumentCnt = 0;

            DOCINFODATA tmpDocInfo;
            //見出し情報サイズ
            byte[] bDocInfoData = new byte[341];	//SD_TCPProtocol.hと共通にしておく

            m_lstDocInfo = new List<DOCINFODATA>();

            // Same validation as the fixed-size layout, using the 341-byte fixed part. The buffer
            // must at least complete the first record's fixed part after the saved head.
            if (nBufLen <= 0 || nBufLen > lpBuf.Length || m_nDocInfoHeadSize < 0 || m_nDocInfoHeadSize > 341 || nBufLen < 341 - m_nDocInfoHeadSize)
            {
                //Log output
                strMsg = "Receive RDAT";
                strMsg = GetBoxName() + strMsg;
                strMsg += " [Unknown] / ";
                strMsg += System.Reflection.MethodBase.GetCurrentMethod().Name;
                e.sLogData = strMsg;
                Log(this, e);
                m_dwStatus = STATUS_STOP;
                return;
            }


            //見出し単位のファイル情報
            Array.Copy(m_pDocInfoHead, 0, bDocInfoData, 0, m_nDocInfoHeadSize);
            // The fixed part is rebuilt from the saved head and the front of this buffer. Any
            // destination entries are skipped, never copied. In this layout the status byte is at
            // 332, not 328, because the later fields sit 4 bytes further on.
            Array.Copy(lpBuf, 0, bDocInfoData, m_nDocInfoHeadSize, 341 - m_nDocInfoHeadSize);	//SD_TCPProtocol.hと共通にしておく

            //ScanStatus: bit6:終了ステータス

            if ((bDocInfoData[332] & 0x40) != 0)
            {
                //カラー印刷文書
                if (!m_bGetColorDoc && ((bDocInfoData[317] == 0x02 && bDocInfoData[318] == 0x00) || (bDocInfoData[317] == 0x03 && bDocInfoData[318] == 0x00)))
                {
                    //2値取得のみの場合、カラーは対象外
                }
                else
                {
                    tmpDocInfo = new DOCINFODATA();
                    tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
                    tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
                    tmpDocInfo.byMode = bDocInfoData[197];
                    tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
                    tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
                    tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
                    tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
                    tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
                    tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
                    tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
                    // From here on the offsets are 4 bytes later than in the fixed-size layout:
                    // bits-per-pixel is at 323 instead of 319, and the document ID is at 335.
                    tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 323);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.byMixedPaperSize = bDocInfoData[325];
                    tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, 326);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, 328);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 330);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.byOperation = bDocInfoData[332];   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, 333);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, 335);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.byEncode = bDocInfoData[339];   //SD_TCPProtocol.hのOFFSETと合致する
                    m_lstDocInfo.Add(tmpDocInfo);
                    nDocumentCnt++;
                }
            }

            // The first record's destination count decides where the remaining records start in
            // this buffer.
            byte numberOfSelectableScanDestinations = bDocInfoData[340];	//SD_TCPProtocol.hと共通にしておく
            // For example, with a 59-byte head and n = 2, the first record spans 341 + 6 = 347
            // bytes, so the remainder begins at buffer index 347 - 59 = 288. With nBufLen 1000
            // that leaves 712 bytes.
            int nCmpSize = (nBufLen - (341 + numberOfSelectableScanDestinations * 3 - m_nDocInfoHeadSize));
            if (nCmpSize < 0)
            {
                // If the buffer ends inside the first record's destination entries, the remainder
                // is treated as empty rather than negative, so no further records are read.
                nCmpSize = 0;
            }

            byte[] cmpbDocInfo = new byte[nCmpSize];
            if (nCmpSize > 0)
            {
                Array.Copy(lpBuf, (341 + numberOfSelectableScanDestinations * 3 - m_nDocInfoHeadSize), cmpbDocInfo, 0, nCmpSize);
            }

            int readOffset = 0;

            //取りこぼしデータを見出し単位に切り分ける
            for (int pos=0; pos + 341 <= nCmpSize;)
            {
                // The loop requires only the 341-byte fixed part to be present. The destination
                // entries after it are not read, only stepped over.
                Array.Copy(cmpbDocInfo, pos, bDocInfoData, 0, 341);	//SD_TCPProtocol.hと共通にしておく

                if (_bManualFlag != true && nDocumentCnt >= _lMaxGetCnt)
                {
                    break;
                }

                //ScanStatus: bit6:終了ステータス
                if ((bDocInfoData[332] & 0x40) != 0)
                {
                    //カラー印刷文書
                    if (!m_bGetColorDoc && ((bDocInfoData[317] == 0x02 && bDocInfoData[318] == 0x00) || (bDocInfoData[317] == 0x03 && bDocInfoData[318] == 0x00)))
                    {
                        //2値取得のみの場合、カラーは対象外
                    }
                    else
                    {
                        tmpDocInfo = new DOCINFODATA();
                        tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
                        tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
                        tmpDocInfo.byMode = bDocInfoData[197];
                        tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
                        tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
                        tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
                        tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
                        tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
                        tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
                        tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
                        tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 323);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.byMixedPaperSize = bDocInfoData[325];
                        tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, 326);
                        tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, 328);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 330);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.byOperation = bDocInfoData[332];   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, 333);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, 335);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.byEncode = bDocInfoData[339];   //SD_TCPProtocol.hのOFFSETと合致する
                        m_lstDocInfo.Add(tmpDocInfo);
                        nDocumentCnt++;
                    }
                }

                //次の見出しへ
                numberOfSelectableScanDestinations = bDocInfoData[340];	//SD_TCPProtocol.hと共通にしておく
                // The step to the next record uses the destination count of the record just
                // copied. For n = 2 that step is 347 bytes.
                readOffset = 341 + numberOfSelectableScanDestinations * 3;
                pos += readOffset;
			}

            // The accepted count replaces the provisional count parsed from the text reply.
            m_nFileCnt = m_lstDocInfo.Count;

            //Log output
            strMsg = "TCP FileList Count: " + m_nFileCnt.ToString();
            strMsg = GetBoxName() + strMsg;
            e = new LogEventArgs();
            e.sLogData = strMsg;
            Log(this, e);

            // Same outcome rules as the fixed-size layout, finishing with the version-3 done
            // status.
            if (m_nFileCnt >= MAX_FILECNT)
            {
                //取得限界数に達した場合には、その時点で終了
                strMsg = "Count: " + MAX_FILECNT.ToString();
                e.sLogData = strMsg;
                Log(this, e);
                m_dwStatus = STATUS_FIN_DOCINFO3;
            }
            else if (m_nFileCnt == 0)
            {
                m_dwStatus = STATUS_STOP;
            }
            else if (m_lstDocInfo.Count > 0)
            {
                m_stCurrentDocument = 0;
                m_dwStatus = STATUS_FIN_DOCINFO3;
            }
            else
            {
                //２値取得のみの場合、カラー印刷文書の取得件数 = 0
                m_dwStatus = STATUS_STOP;
            }

            // Cleared only on this path, so the next request step must set a new head before the
            // next response is parsed.
            m_pDocInfoHead = null;
        }


        /// <summary>
        /// Same parsing as the version-3 request handler. Only the state set before waiting
        /// differs, so the next buffer goes to ResFileList4_2nd.
        /// </summary>
        private void ReqFileList4_2nd(byte[] lpBuf, int nBufLen)
        {
            Encoding enc = Encoding.UTF8;

            // MFPへ送ったパラメータ要求の返事を解析する
            string str = enc.GetString(lpBuf).Substring(0, enc.GetString(lpBuf).Length);
            string strRes = AnalyzeResData(str);
            if (strRes == "")
            {
                return;
            }
            else if (strRes == "N")
            {
                m_dwErrTimeStatus = m_dwStatus;
                m_dwStatus = STATUS_ERR_OCCURRED;
                return;
            }

            int nIndex = strRes.IndexOf(':');

            //機番
            int nBoxNo = 0;
            int.TryParse(strRes.Substring(0, nIndex), out nBoxNo);

            //件数
            string strTmp = strRes.Substring(nIndex + 1, strRes.Length - (nIndex + 1));
            nIndex = strTmp.IndexOf('/');
            int.TryParse(strTmp.Substring(0, nIndex), out m_nFileCnt);

            //処理数0なら終了へ
            if (nBoxNo == 0)
            {
                m_dwStatus = STATUS_STOP;
                return;
            }

            nIndex = str.IndexOf('W');
            if (nIndex == -1 || nIndex >= nBufLen || nBufLen > lpBuf.Length)
            {
                m_dwStatus = STATUS_STOP;
                return;
            }

            m_nDocInfoHeadSize = nBufLen - nIndex - 1;
            m_pDocInfoHead = new byte[m_nDocInfoHeadSize + 1];
            Array.Copy(lpBuf, nIndex + 1, m_pDocInfoHead, 0, m_nDocInfoHeadSize);

            //RREQ送信
            SendRREQ(nBoxNo);
            // Setting this state before waiting routes the next received buffer to the version-4
            // response handler.
            m_dwStatus = STATUS_REQ_DOCINFO4_2ND;
            Wait_For_Receive();
        }



		/// <summary>
		/// Reads the same 341 + 3n record layout as version 3. It reads the remaining records
		/// straight from the receive buffer instead of a separate copy, and it sets only a finished
		/// or stop status, without the MAX_FILECNT log.
		/// </summary>
		private void ResFileList4_2nd(byte[] lpBuf, int nBufLen)
		{
			Encoding enc = Encoding.UTF8;
			string strMsg;    //ログメッセージ
			LogEventArgs e = new LogEventArgs();
			int nDocumentCnt = 0;

			DOCINFODATA tmpDocInfo;
			//見出し情報サイズ
			byte[] bDocInfoData = new byte[341];	//SD_TCPProtocol.hと共通にしておく

			m_lstDocInfo = new List<DOCINFODATA>();

			if (nBufLen <= 0 || nBufLen > lpBuf.Length || m_nDocInfoHeadSize < 0 || m_nDocInfoHeadSize > 341 || nBufLen < 341 - m_nDocInfoHeadSize)
			{
				//Log output
				strMsg = "Receive RDAT";
				strMsg = GetBoxName() + strMsg;
				strMsg += " [Unknown] / ";
				strMsg += System.Reflection.MethodBase.GetCurrentMethod().Name;
				e.sLogData = strMsg;
				Log(this, e);
				m_dwStatus = STATUS_STOP;
				return;
			}


			//見出し単位のファイル情報
			Array.Copy(m_pDocInfoHead, 0, bDocInfoData, 0, m_nDocInfoHeadSize);
			Array.Copy(lpBuf, 0, bDocInfoData, m_nDocInfoHeadSize, 341 - m_nDocInfoHeadSize);	//SD_TCPProtocol.hと共通にしておく

			//ScanStatus: bit6:終了ステータス

			if ((bDocInfoData[332] & 0x40) != 0)
			{
				//カラー印刷文書
				if (!m_bGetColorDoc && ((bDocInfoData[317] == 0x02 && bDocInfoData[318] == 0x00) || (bDocInfoData[317] == 0x03 && bDocInfoData[318] == 0x00)))
				{
					//2値取得のみの場合、カラーは対象外
				}
				else
				{
					tmpDocInfo = new DOCINFODATA();
					tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
					tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
					tmpDocInfo.byMode = bDocInfoData[197];
					tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
					tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
					tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
					tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
					tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
					tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
					tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
					tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 323);   //SD_TCPProtocol.hのOFFSETと合致する
					tmpDocInfo.byMixedPaperSize = bDocInfoData[325];
					tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, 326);   //SD_TCPProtocol.hのOFFSETと合致する
					tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, 328);   //SD_TCPProtocol.hのOFFSETと合致する
					tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 330);   //SD_TCPProtocol.hのOFFSETと合致する
					tmpDocInfo.byOperation = bDocInfoData[332];   //SD_TCPProtocol.hのOFFSETと合致する
					tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, 333);   //SD_TCPProtocol.hのOFFSETと合致する
					tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, 335);   //SD_TCPProtocol.hのOFFSETと合致する
					tmpDocInfo.byEncode = bDocInfoData[339];   //SD_TCPProtocol.hのOFFSETと合致する

					m_lstDocInfo.Add(tmpDocInfo);
					nDocumentCnt++;
				}
			}

			// 残りの見出し（DOCINFODATA3 と同じ 341 バイト＋宛先数×3）
			int nCmpSize = nBufLen - (341 + bDocInfoData[340] * 3 - m_nDocInfoHeadSize);
			// nCmpSize is computed from the first record's destination count. The step after each
			// record uses byte 340 of the record just copied, because the increment runs after the
			// body has refilled bDocInfoData. A negative remainder makes the loop skip entirely.
			for (int pos = 0; nCmpSize > 0 && pos + 341 <= nCmpSize; pos += 341 + bDocInfoData[340] * 3)
			{
				// nBufLen - nCmpSize is the buffer index where the remainder starts. For example,
				// with nBufLen 1000 and nCmpSize 712, the second record is copied from index 288.
				Array.Copy(lpBuf, nBufLen - nCmpSize + pos, bDocInfoData, 0, 341);

				if (_bManualFlag != true && nDocumentCnt >= _lMaxGetCnt)
				{
					break;
				}

				// A single condition that matches the nested checks in the other handlers. The
				// record needs status bit 6 set, and either color documents are wanted or the
				// bytes at 317 and 318 are not 2,0 or 3,0.
				if ((bDocInfoData[332] & 0x40) != 0 && (m_bGetColorDoc || !((bDocInfoData[317] == 0x02 || bDocInfoData[317] == 0x03) && bDocInfoData[318] == 0x00)))
				{
					tmpDocInfo = new DOCINFODATA();
					tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
					tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
					tmpDocInfo.byMode = bDocInfoData[197];
					tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
					tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
					tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
					tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
					tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
					tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
					tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
					tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 323);
					tmpDocInfo.byMixedPaperSize = bDocInfoData[325];
					tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, 326);
					tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, 328);
					tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 330);
					tmpDocInfo.byOperation = bDocInfoData[332];
					tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, 333);
					tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, 335);
					tmpDocInfo.byEncode = bDocInfoData[339];
					m_lstDocInfo.Add(tmpDocInfo);
					nDocumentCnt++;
				}
			}

			m_nFileCnt = m_lstDocInfo.Count;

			strMsg = GetBoxName() + "TCP FileList Count: " + m_nFileCnt.ToString();
			e = new LogEventArgs();
			e.sLogData = strMsg;
			Log(this, e);

			// Any accepted record finishes the step. m_stCurrentDocument is not reset here, unlike
			// in the other response handlers.
			m_dwStatus = (m_nFileCnt > 0) ? STATUS_FIN_DOCINFO4 : STATUS_STOP;
			m_pDocInfoHead = null;
		}


		/// <summary>
		/// Same text-reply parsing as the other request handlers, routing the next buffer to the
		/// version-5 response handler.
		/// </summary>
		private void ReqFileList5_2nd(byte[] lpBuf, int nBufLen)
        {
			Encoding enc = Encoding.UTF8;
            // MFPへ送ったパラメータ要求の返事を解析する
            string str = enc.GetString(lpBuf).Substring(0, enc.GetString(lpBuf).Length);
            string strRes = AnalyzeResData(str);
            if (strRes == "")
            {
                return;
            }
            else if (strRes == "N")
            {
                m_dwErrTimeStatus = m_dwStatus;
                m_dwStatus = STATUS_ERR_OCCURRED;
                return;
            }

            int nIndex = strRes.IndexOf(':');

            //機番
            int nBoxNo = 0;
            int.TryParse(strRes.Substring(0, nIndex), out nBoxNo);

            //件数
            string strTmp = strRes.Substring(nIndex + 1, strRes.Length - (nIndex + 1));
            nIndex = strTmp.IndexOf('/');
            int.TryParse(strTmp.Substring(0, nIndex), out m_nFileCnt);

            //処理数0なら終了へ
            if (nBoxNo == 0)
            {
                m_dwStatus = STATUS_STOP;
                return;
            }

            nIndex = str.IndexOf('W');
            if (nIndex == -1 || nIndex >= nBufLen || nBufLen > lpBuf.Length)
            {
                m_dwStatus = STATUS_STOP;
                return;
            }

            m_nDocInfoHeadSize = nBufLen - nIndex - 1;
            m_pDocInfoHead = new byte[m_nDocInfoHeadSize + 1];
            Array.Copy(lpBuf, nIndex + 1, m_pDocInfoHead, 0, m_nDocInfoHeadSize);

            //RREQ送信
            SendRREQ(nBoxNo);
            // Setting this state before waiting routes the next received buffer to
            // ResFileList5_2nd.
            m_dwStatus = STATUS_REQ_DOCINFO5_2ND;
            Wait_For_Receive();
        }



        /// <summary>
        /// Reads version-5 records. Each one is the 341-byte fixed part, then 3n destination bytes,
        /// then nine single-byte option fields, for a total of 350 + 3n bytes. The option bytes are
        /// read from the receive buffer or its copy, since bDocInfoData holds only the fixed part.
        /// </summary>
        private void ResFileList5_2nd(byte[] lpBuf, int nBufLen)
        {
            Encoding enc = Encoding.UTF8;
            string strMsg;    //ログメッセージ
            LogEventArgs e = new LogEventArgs();
            int nDocumentCnt = 0;

            DOCINFODATA tmpDocInfo;
            //見出し情報サイズ
            byte[] bDocInfoData = new byte[341];	//SD_TCPProtocol.hと共通にしておく

            m_lstDocInfo = new List<DOCINFODATA>();

            if (nBufLen <= 0 || nBufLen > lpBuf.Length || m_nDocInfoHeadSize < 0 || m_nDocInfoHeadSize > 341 || nBufLen < 341 - m_nDocInfoHeadSize)
            {
                //Log output
                strMsg = "Receive RDAT";
                strMsg = GetBoxName() + strMsg;
                strMsg += " [Unknown] / ";
                strMsg += System.Reflection.MethodBase.GetCurrentMethod().Name;
                e.sLogData = strMsg;
                Log(this, e);
                m_dwStatus = STATUS_STOP;
                return;
            }

            //見出し単位のファイル情報
            Array.Copy(m_pDocInfoHead, 0, bDocInfoData, 0, m_nDocInfoHeadSize);
            Array.Copy(lpBuf, 0, bDocInfoData, m_nDocInfoHeadSize, 341 - m_nDocInfoHeadSize);	//SD_TCPProtocol.hと共通にしておく

            // Stops unless the buffer holds the whole first record, including its destinations and
            // nine option bytes. With a 59-byte head and n = 2, the record ends at buffer index
            // 350 + 6 - 59 = 297, so nBufLen must be at least 297.
            if (350 + bDocInfoData[340] * 3 - m_nDocInfoHeadSize > nBufLen)
            {
                m_dwStatus = STATUS_STOP;
                return;
            }

            //ScanStatus: bit6:終了ステータス
            if ((bDocInfoData[332] & 0x40) != 0)
            {
                //カラー印刷文書
                if (!m_bGetColorDoc && ((bDocInfoData[317] == 0x02 && bDocInfoData[318] == 0x00) || (bDocInfoData[317] == 0x03 && bDocInfoData[318] == 0x00)))
                {
                    //2値取得のみの場合、カラーは対象外
                }
                else
                {
                    tmpDocInfo = new DOCINFODATA();
                    tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
                    tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
                    tmpDocInfo.byMode = bDocInfoData[197];
                    tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
                    tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
                    tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
                    tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
                    tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
                    tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
                    tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
                    tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 323);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.byMixedPaperSize = bDocInfoData[325];
                    tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, 326);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, 328);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 330);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.byOperation = bDocInfoData[332];   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, 333);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, 335);   //SD_TCPProtocol.hのOFFSETと合致する
                    tmpDocInfo.byEncode = bDocInfoData[339];   //SD_TCPProtocol.hのOFFSETと合致する

					// This is the buffer index just after the destination entries. With n = 2 and
					// a 59-byte head it is 341 + 6 - 59 = 288, so the nine option bytes are read
					// from indexes 288 to 296.
					int bufOffset = 340 + bDocInfoData[340] * 3 + 1 - m_nDocInfoHeadSize;
					tmpDocInfo.bySPDFOnOFF = lpBuf[bufOffset];
					tmpDocInfo.byLanguage = lpBuf[bufOffset + 1];
					tmpDocInfo.byRotationCorrection = lpBuf[bufOffset + 2];
					tmpDocInfo.byOutlinePDF = lpBuf[bufOffset + 3];
					tmpDocInfo.byPDFA = lpBuf[bufOffset + 4];
					tmpDocInfo.byLinearizedPDF = lpBuf[bufOffset + 5];
					tmpDocInfo.byOOXMLCharacterRecognition = lpBuf[bufOffset + 6];
					tmpDocInfo.byOOXMLLanguage = lpBuf[bufOffset + 7];
					tmpDocInfo.byOOXMLRotationCorrection = lpBuf[bufOffset + 8];

					m_lstDocInfo.Add(tmpDocInfo);
                    nDocumentCnt++;
                }
            }

            byte numberOfSelectableScanDestinations = bDocInfoData[340];	//SD_TCPProtocol.hと共通にしておく
            // The remainder starts right after the first record's option bytes. In the example
            // above it starts at index 297, so nBufLen 1000 leaves 703 bytes.
            int nCmpSize = (nBufLen - (350 + numberOfSelectableScanDestinations * 3 - m_nDocInfoHeadSize));

            //取りこぼしデータを見出し単位に切り分ける
            byte[] cmpbDocInfo = new byte[nCmpSize];
            Array.Copy(lpBuf, (350 + numberOfSelectableScanDestinations * 3 - m_nDocInfoHeadSize), cmpbDocInfo, 0, nCmpSize);

            int readOffset = m_nDocInfoHeadSize;
            for (int pos = 0; pos + 341 <= nCmpSize;)	//SD_TCPProtocol.hと共通にしておく
            {

                Array.Copy(cmpbDocInfo, pos, bDocInfoData, 0, 341);	//SD_TCPProtocol.hと共通にしておく

                // Once the destination count is known, the whole record, including the option
                // bytes, must fit. Otherwise a trailing partial record ends the loop without being
                // accepted.
                if (pos + 350 + bDocInfoData[340] * 3 > nCmpSize)
                {
                    break;
                }

                if (_bManualFlag != true && nDocumentCnt >= _lMaxGetCnt)
                {
                    break;
                }

                //ScanStatus: bit6:終了ステータス
                if ((bDocInfoData[332] & 0x40) != 0)
                {
                    //カラー印刷文書
                    if (!m_bGetColorDoc && ((bDocInfoData[317] == 0x02 && bDocInfoData[318] == 0x00) || (bDocInfoData[317] == 0x03 && bDocInfoData[318] == 0x00)))
                    {
                        //2値取得のみの場合、カラーは対象外
                    }
                    else
                    {
                        tmpDocInfo = new DOCINFODATA();
                        tmpDocInfo.dwUserJobNo = BitConverter.ToUInt32(bDocInfoData, 0);
                        tmpDocInfo.szUserName = enc.GetString(bDocInfoData, 4, 193);
                        tmpDocInfo.byMode = bDocInfoData[197];
                        tmpDocInfo.szDocName = enc.GetString(bDocInfoData, 198, 91);
                        tmpDocInfo.wPage = BitConverter.ToUInt16(bDocInfoData, 289);
                        tmpDocInfo.wCopies = BitConverter.ToUInt16(bDocInfoData, 291);
                        tmpDocInfo.szRegTime = enc.GetString(bDocInfoData, 293, 20);
                        tmpDocInfo.wXResolution = BitConverter.ToUInt16(bDocInfoData, 313);
                        tmpDocInfo.wYResolution = BitConverter.ToUInt16(bDocInfoData, 315);
                        tmpDocInfo.wColorType = BitConverter.ToUInt16(bDocInfoData, 317);
                        tmpDocInfo.wBitPerPixel = BitConverter.ToUInt16(bDocInfoData, 323);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.byMixedPaperSize = bDocInfoData[325];
                        tmpDocInfo.wPaperSizeCode = BitConverter.ToUInt16(bDocInfoData, 326);
                        tmpDocInfo.wAtypicalPixelW = BitConverter.ToUInt16(bDocInfoData, 328);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.wAtypicalPixelL = BitConverter.ToUInt16(bDocInfoData, 330);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.byOperation = bDocInfoData[332];   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.wFormat = BitConverter.ToUInt16(bDocInfoData, 333);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.dwDocID = BitConverter.ToUInt32(bDocInfoData, 335);   //SD_TCPProtocol.hのOFFSETと合致する
                        tmpDocInfo.byEncode = bDocInfoData[339];   //SD_TCPProtocol.hのOFFSETと合致する

						// The same offset as in the first record, measured from this record's
						// start within the copy. With pos 0 and n = 2, the option bytes are at 347
						// to 355.
						int cmpBufOffset = pos + 340 + bDocInfoData[340] * 3 + 1;
						tmpDocInfo.bySPDFOnOFF = cmpbDocInfo[cmpBufOffset];
						tmpDocInfo.byLanguage = cmpbDocInfo[cmpBufOffset + 1];
						tmpDocInfo.byRotationCorrection = cmpbDocInfo[cmpBufOffset + 2];
						tmpDocInfo.byOutlinePDF = cmpbDocInfo[cmpBufOffset + 3];
						tmpDocInfo.byPDFA = cmpbDocInfo[cmpBufOffset + 4];
						tmpDocInfo.byLinearizedPDF = cmpbDocInfo[cmpBufOffset + 5];
						tmpDocInfo.byOOXMLCharacterRecognition = cmpbDocInfo[cmpBufOffset + 6];
						tmpDocInfo.byOOXMLLanguage = cmpbDocInfo[cmpBufOffset + 7];
						tmpDocInfo.byOOXMLRotationCorrection = cmpbDocInfo[cmpBufOffset + 8];

						m_lstDocInfo.Add(tmpDocInfo);
                        nDocumentCnt++;
					}
                }

				//次の見出しへ
				numberOfSelectableScanDestinations = bDocInfoData[340];	//SD_TCPProtocol.hと共通にしておく
				// The step is the full record size, 341 + 3n + 9. For n = 2 it is 356, matching
				// the 350 + 3n check above.
				readOffset = 341 + numberOfSelectableScanDestinations * 3 + 9;
				pos += readOffset;
			}

			m_nFileCnt = m_lstDocInfo.Count;

            //Log output
            strMsg = "TCP FileList Count: " + m_nFileCnt.ToString();
            strMsg = GetBoxName() + strMsg;
            e = new LogEventArgs();
            e.sLogData = strMsg;
            Log(this, e);

            // Same outcome rules as the other layouts, finishing with the version-5 done status.
            if (m_nFileCnt >= MAX_FILECNT)
            {
                //取得限界数に達した場合には、その時点で終了
                strMsg = "Count: " + MAX_FILECNT.ToString();
                e.sLogData = strMsg;
                Log(this, e);
                m_dwStatus = STATUS_FIN_DOCINFO5;
            }
            else if (m_nFileCnt == 0)
            {
                m_dwStatus = STATUS_STOP;
            }
            else if (m_lstDocInfo.Count > 0)
            {
                m_stCurrentDocument = 0;
                m_dwStatus = STATUS_FIN_DOCINFO5;
			}
            else
            {
                //２値取得のみの場合、カラー印刷文書の取得件数 = 0
                m_dwStatus = STATUS_STOP;
            }

            // The saved head is used for only one reply. It is cleared here, but the early returns
            // above leave it set.
            m_pDocInfoHead = null;
        }

    }

}
