/*
 * Builds and parses multipart/related SOAP messages that carry one XML part and one attachment
 * part. On the sending side, Attachments base64-encodes an attachment stream through Encode and
 * wraps it, together with the SOAP XML, in boundary-delimited part headers. CreateContentType and
 * CreateContentID produce the header values that go with such a message. On the receiving side,
 * Dettachments walks the body line by line with a small state machine: the first part becomes the
 * XML message and the second becomes the attachment. The attachment is decoded from base64 by
 * Decode, or sliced from the raw bytes by BinaryExtract when its transfer encoding is binary.
 * DettachmentsFromTempFile does the same for a message held in a file: it reads only the head into
 * memory, learns the boundary from extractBoundaryString, and rewrites the file so that it holds
 * only the attachment bytes.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;


namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// Instances keep only the IP address and logger given to the constructor, and use them to tag
    /// log entries; every logging call is skipped when no logger was given. The MIME layout itself
    /// is fixed by the constants below.
    /// </summary>
    public class Mime
    {
        /// <summary>
        /// Every occurrence of this text in the templates below is replaced with a content ID by
        /// CreateContentType and Attachments, so it appears in each template only where a content
        /// ID belongs.
        /// </summary>
        private const string HTTP_HEADER_DUMMY_CONTENTID = "xxxxx";
        /// <summary>
        /// Value for the HTTP Content-Type header. Its boundary matches the delimiters in the part
        /// templates and the default boundary used by Dettachments, and its start parameter
        /// receives the XML part's content ID.
        /// </summary>
        private const string HTTP_HEADER_CONTENTTYPE = 
            "multipart/related;boundary=\"MIME_boundary\";type=\"text/xml\";start=\"xxxxx\"";
        /// <summary>
        /// Header of the first part. The empty line at its end is what the parsers treat as the
        /// switch from part header to part body.
        /// </summary>
        private const string HTTP_BODY_XMLPART_HEADER = 
            "--MIME_boundary\r\nContent-Type: text/xml;charset=\"utf-8\"\r\n" +
            "Content-Transfer-Encoding: 8bit\r\nContent-ID: xxxxx\r\n\r\n";
        /// <summary>
        /// Header of the second part, declaring the base64 transfer encoding that Encode produces.
        /// </summary>
        private const string HTTP_BODY_ATTACHMENTSPART_HEADER = 
            "--MIME_boundary\r\nContent-Type: Applciation/octet-stream\r\n" +
            "Content-Transfer-Encoding: base64\r\nContent-ID: xxxxx\r\n\r\n";
        /// <summary>
        /// A blank line and then the closing delimiter with its trailing --, which the in-memory
        /// Dettachments requires before it parses anything.
        /// </summary>
        private const string HTTP_BODY_FOOTER = 
            "\r\n\r\n--MIME_boundary--";

        /// <summary>
        /// Starting size of the head buffer in DettachmentsFromTempFile, which doubles it as
        /// needed.
        /// </summary>
        private const int BUFFER_SIZE_LARGE = 8 * 1024; // 8K bytes
        /// <summary>
        /// Chunk size for copying the attachment out of a temp file, and for the header pre-read in
        /// extractBoundaryString.
        /// </summary>
        private const int BUFFER_SIZE_SMALL = 2 * 1024; // 2K bytes

        /// <summary>
        /// IPAddress
        /// </summary>
        private String m_IpAddr;
        /// <summary>
        /// log
        /// </summary>
        private LoggingAbstract m_Log;
        /// <summary>
        /// Mime
        /// </summary>
        public Mime()
        {
            m_IpAddr = null;
            m_Log = null;
        }

        /// <summary>
        /// 属性付きのコンストラク
        /// </summary>
        /// <param name="ipaddr">
        ///  IP Address
        /// </param>         
        /// <param name="log">
        ///  Logging Context
        /// </param>          
        public Mime(string ipaddr, LoggingAbstract log)
            : this() 
        {
            m_IpAddr = ipaddr;
            m_Log = log;
        }

    /// <summary>
    /// ContentTypeを生成する
    /// </summary>
    /// <param name="contentid">
    /// contentid
    /// </param>
    /// <returns>
    /// content type     
    /// </returns>
    public String CreateContentType(String contentid)
    {
      String strContentType = null;
      if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public string CreateContentType(string contentid)");
      try
      {
        // Only the start parameter holds the replaced text, so contentid "abc" gives a value
        // ending in start="abc".
        strContentType = HTTP_HEADER_CONTENTTYPE.Replace(HTTP_HEADER_DUMMY_CONTENTID,contentid);
      }
      catch
      {
        // Rethrows unchanged, so callers see the original exception while the finally block still
        // logs the exit trace.
        throw;
      }
      finally
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "<- public string CreateContentType(string contentid)");
      }
      return strContentType;
    }
    #region Attachments
    /// <summary>
    /// 添付ファイルをマイム処理をする
    /// </summary>
    /// <param name="ContentID1">
    /// contentid1
    /// </param>
    /// <param name="ContentID2">
    /// contentid2
    /// </param>
    /// <param name="AttachmentsStream">
    /// 添付ファイル
    /// </param>
    /// <param name="OpenAPIMsg">
    /// メッセージ
    /// </param>
    /// <param name="SoapBody">
    /// SOAP
    /// </param>
    /// <param name="mimedata">
    /// maindata
    /// </param>
    /// <returns>
    /// 成功・失敗
    /// </returns>
    public Boolean Attachments(string ContentID1,string ContentID2,
                               Stream AttachmentsStream, String OpenAPIMsg 
                               ,ref String SoapBody , ref String mimedata)
    {
      Boolean ret = false;
      if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public bool Attachments(string ContentID1, string ContentID2, Stream AttachmentsStream, string OpenAPIMsg, ref string SoapBody, ref string mimedata)");
      try
      {
        // Assigned before anything else, so every false return still hands back the unwrapped
        // message as the body.
        SoapBody = OpenAPIMsg;

        if (AttachmentsStream != null)
        {
          // Encode throws SdkException for an empty or unreadable stream, so those cases leave
          // through the exception rather than a false result. The base64 text is also returned to
          // the caller through mimedata.
          mimedata = Encode(AttachmentsStream);

          if (mimedata != null && mimedata.Length > 0)
          {
            string tmp1 = HTTP_BODY_XMLPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID, ContentID1);
            string tmp2 = HTTP_BODY_ATTACHMENTSPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID, ContentID2);
            // With content IDs a and b the body reads: XML part header ending in Content-ID: a and
            // a blank line, the message, a blank line, the attachment header ending in Content-ID:
            // b and a blank line, the base64 text, a blank line, and --MIME_boundary--.
            SoapBody = tmp1 + OpenAPIMsg + "\r\n\r\n" + tmp2 + mimedata + HTTP_BODY_FOOTER;
            ret = true;
          }
          else
          {
            if (m_Log != null) m_Log.Debug(m_IpAddr, "MIME data is empty");
          }
        }
        else
        {
          // A null stream is not an error here: the message goes out unwrapped and false is
          // returned.
          if (m_Log != null) m_Log.Debug(m_IpAddr, "AttachmentsStream is null");
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "<- public bool Attachments(string ContentID1, string ContentID2, Stream AttachmentsStream, string OpenAPIMsg, ref string SoapBody, ref string mimedata)");
      }
      return ret;
    }

    /// <summary>
    /// ファイルをbase64でencodeする
    /// </summary>
    /// <param name="AttachmentsStream">
    /// 添付ファイル
    /// </param>
    /// <returns>
    /// base64でencoeddata
    /// </returns>
    public String Encode(Stream AttachmentsStream)
    {
      String encodeData = null;
      if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public string Encode(Stream AttachmentsStream)");
      try
      {
        if (AttachmentsStream == null)
        {
          if (m_Log != null) m_Log.Fatal(m_IpAddr, "Mime.Encode() AttachmentStream is null");
          throw new SdkException("Mime.Encode() AttachmentStream is null");
        }
        // Length needs a seekable stream. A NotSupportedException from an unseekable one reaches
        // the general catch below and is wrapped in SdkException.
        if (AttachmentsStream.Length <= 0)
        {
          if (m_Log != null) m_Log.Fatal(m_IpAddr, "Mime.Encode() AttachmentStream Lenght is zero.");
          throw new SdkException("Mime.Encode() AttachmentStream Lenght is zero.");
        }

        // The whole attachment is held in memory in one array sized from Length, filled by a
        // single Read from the stream's current position.
        byte[] buf = new byte[AttachmentsStream.Length];
        if (AttachmentsStream.Read(buf, 0, (int)AttachmentsStream.Length) > 0)
        {
          // Base64 text uses 4 characters for each started group of 3 bytes and contains no line
          // breaks; for example, 10 bytes give 16 characters.
          string tmp = Convert.ToBase64String(buf);
          if (tmp != null && tmp.Length > 0)
          {
            encodeData = tmp;
          }
          else
          {
            if (m_Log != null) m_Log.Fatal(m_IpAddr, "Mime.Encode() AttachmentStream read error.");
            throw new SdkException("Mime.Encode() AttachmentStream read error.");
          }
        }
        else
        {
          if (m_Log != null) m_Log.Fatal(m_IpAddr, "Mime.Encode() Base64 encode data is empty.");
          throw new SdkException("Mime.Encode() Base64 encode data is empty.");
        }
      }
      catch (SdkException)
      {
        throw;
      }
      catch (Exception e)
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "Mime.Encode() catch Exception", e);
        throw new SdkException("Mime.Encode() catch Exception", e);
      }
      finally
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "<- public string Encode(Stream AttachmentsStream)");
      }
      return encodeData;
    }
    #endregion
    #region Dettachments
    /// <summary>
    /// 解析
    /// </summary>
    /// <param name="SoapBody">
    /// SOAP
    /// </param>
    /// <param name="SoapBodyByte">
    /// SOAP body bytes
    /// </param>
    /// <param name="OpenAPIMsg">
    /// Msg
    /// </param>
    /// <param name="DettachmentsStream">
    /// 添付ファイル
    /// </param>
    /// <param name="mimedata">
    /// mimedata
    /// </param>
    /// <returns>
    /// 解析成功・失敗
    /// </returns>
    public Boolean Dettachments(string SoapBody, byte[] SoapBodyByte, ref String OpenAPIMsg, ref Stream DettachmentsStream , ref String mimedata)
    {
      // Uses the same boundary that Attachments and CreateContentType write.
      return Dettachments(SoapBody, SoapBodyByte, "MIME_boundary", ref OpenAPIMsg, ref DettachmentsStream, ref mimedata);
    }
    /// <summary>
    /// 解析
    /// </summary>
    /// <param name="SoapBody">
    /// SOAP
    /// </param>
    /// <param name="SoapBodyByte">
    /// SOAP body bytes
    /// </param>
    /// <param name="boundaryStr">
    /// boundary string
    /// </param>
    /// <param name="OpenAPIMsg">
    /// Msg
    /// </param>
    /// <param name="DettachmentsStream">
    /// 添付ファイル
    /// </param>
    /// <param name="mimedata">
    /// mimedata
    /// </param>
    /// <returns>
    /// 解析成功・失敗
    /// </returns>
    public Boolean Dettachments(string SoapBody, byte[] SoapBodyByte, string boundaryStr, ref String OpenAPIMsg, ref Stream DettachmentsStream, ref String mimedata)
    {

      Boolean ret = false;
      if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");
      // A null or empty boundary falls back to the same default as the shorter overload.
      if (boundaryStr == null || boundaryStr == "")
      {
        boundaryStr = "MIME_boundary";
      }
      try
      {
        // The whole body counts as the message unless an XML part is found, so a body that is not
        // multipart comes back unchanged with false.
        OpenAPIMsg = SoapBody;

        // マルチパート判定
        Regex r1 = new Regex("--" + boundaryStr + "[^-].*--" + boundaryStr + "[^-].*--" + boundaryStr + "--", RegexOptions.Singleline);

        // Only bodies holding an opening delimiter, a second delimiter and a closing delimiter
        // ending in --, in that order, are parsed. Singleline lets each .* run across line breaks.
        if (r1.IsMatch(SoapBody))
        {
          // 改行として改行コード"\n"を使うように統一
          string[] datLines = SoapBody.Replace( "\r\n", "\n" ).Split(new[] { '\n' });

          // mimeMode is 0 before the first delimiter, 1 inside a part header and 2 inside a part
          // body. Lines seen in mode 0, such as preamble text, are ignored.
          int mimeMode = 0;
          bool changeBinaryData = false;
          int attachmentDataSize = 0;
          // 1-based number of the empty line that ended the latest part header, counted on the
          // normalised lines. The binary path maps it back to a byte offset.
          int bodyStartLine = 0;
          DataType dataType = DataType.Unknown;
          string getDataBuf = "";
          // Starts at 1 and rises at each header-ending empty line. Header lines of the first part
          // therefore see 1, those of the second part see 2, and those of any later part see 3 or
          // more, which leaves such parts Unknown and ignored.
          int dataCounter = 1;

          int pos = 0;
          foreach (var buf in datLines)
          {
            ++pos;
            // A delimiter is recognised only at the start of a line, and a closing delimiter also
            // passes this prefix test. Inside a body, a delimiter goes to the branch below
            // instead.
            if (buf.IndexOf("--" + boundaryStr) == 0 && mimeMode != 2)
            {
              mimeMode = 1;
            }
            else if (buf.Length == 0 && mimeMode == 1)
            {
              // The first empty line in a header ends it, and the collected body text is cleared
              // for the new part.
              mimeMode = 2;
              getDataBuf = "";
              ++dataCounter;
              bodyStartLine = pos;
            }
            else if (buf.IndexOf("--" + boundaryStr) == 0 && mimeMode == 2)
            {
              // A part with an empty body sets nothing.
              if (getDataBuf.Length > 0)
              {
                switch (dataType)
                {
                case DataType.XML:
                  // The body lines were joined without line breaks, so the message loses its
                  // original line structure.
                  OpenAPIMsg = getDataBuf;
                  break;

                case DataType.Attachment:
                  // Binary bytes can't be recovered from the decoded string, so their offset is
                  // found in SoapBodyByte, which must hold the same bytes that SoapBody was
                  // decoded from.
                  if (changeBinaryData)
                  {
                    int binarySeparatorIndex = 0;
                    // Counts line breaks; the attachment bytes start right after the line break
                    // whose count equals the line number of the blank line before the body.
                    int retCRLFCounter = 0;
                    // CRLF and a lone LF each count as one break, as in the string split above.
                    // For example, with bytes --B CR LF H CR LF CR LF DATA and bodyStartLine 3,
                    // the third break ends at index 9, so the attachment starts at index 10, the
                    // D.
                    for (int lind = 0; lind < SoapBodyByte.Length; ++lind)
                    {
                      bool crlfFlag = false;
                      if (SoapBodyByte[lind] == '\r' && SoapBodyByte[lind + 1] == '\n')
                      {
                        crlfFlag = true;
                        lind++;
                      }
                      else if (SoapBodyByte[lind] == '\n')
                      {
                        crlfFlag = true;
                      }

                      if (crlfFlag)
                      {
                        crlfFlag = false;
                        retCRLFCounter++;
                        if (bodyStartLine == retCRLFCounter)
                        {
                          binarySeparatorIndex = lind + 1;
                          break;
                        }
                      }
                    }

                    // The length comes from the size= value of the attachment header. Without one
                    // it stays 0 and an empty stream is returned.
                    DettachmentsStream = BinaryExtract(SoapBodyByte, binarySeparatorIndex, attachmentDataSize);
                  }
                  else if (buf.IndexOf("--" + boundaryStr + "--") == 0)
                  {
                    // Base64 text is decoded only when the line ending the attachment is the
                    // closing delimiter. Decode throws SdkException for text that is not valid
                    // base64.
                    mimedata = getDataBuf;
                    DettachmentsStream = Decode(mimedata);
                  }

                  // The result is true only when an attachment stream was produced; an XML part
                  // alone leaves it false.
                  if (DettachmentsStream != null)
                  {
                    ret = true;
                  }

                  break;
                }

              }
              // After every delimiter the following lines are header lines again, and the part
              // type is reset so those lines decide it anew.
              mimeMode = 1;
              dataType = DataType.Unknown;
            }
            else if (mimeMode == 1)
            {
              // The first part is taken as XML whatever its Content-Type says.
              if (dataCounter == 1)
              {
                dataType = DataType.XML;
              }
              else if (dataCounter == 2)
              {
                dataType = DataType.Attachment;

                int pos2 = buf.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
                if (pos2 > -1)
                {
                  // 25 is the length of "Content-Transfer-Encoding"; the colon and spaces after it
                  // are skipped before the value is compared.
                  if (buf.Substring(pos2 + 25).TrimStart(':', ' ', '\t').ToUpperInvariant().StartsWith("BINARY", StringComparison.Ordinal))
                  {
                    // Name and value are compared without regard to case, so
                    // content-transfer-encoding: Binary also selects the raw-byte path, while
                    // base64 leaves it off.
                    changeBinaryData = true;
                  }
                }

                pos2 = buf.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
                if (pos2 > -1)
                {
                  int pos3 = buf.ToUpperInvariant().IndexOf("; SIZE=");
                  if (pos3 > -1)
                  {
                    // The number runs to the end of the line, so "attachment; size=1024" gives
                    // 1024. Any text after the number, such as another parameter, makes int.Parse
                    // throw FormatException, which leaves the method. The search needs "; size="
                    // with exactly one space.
                    attachmentDataSize = int.Parse(buf.Substring(pos3 + 7));
                  }
                }
              }
            }
            else if (mimeMode == 2)
            {
              if (dataType != DataType.Unknown)
              {
                // Lines of Unknown parts are dropped. Kept lines are appended without separators,
                // which rejoins base64 text that was split across lines.
                getDataBuf += buf;
              }
            }
          }
        }
        else
        {
          if (m_Log != null) m_Log.Debug(m_IpAddr, "MIME data not found.");
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "<- public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");
      }
      return ret;
    }

    /// <summary>
    /// 解析
    /// </summary>
    /// <param name="tempFilePathName">
    /// SOAP file path name
    /// </param>
    /// <param name="OpenAPIMsg">
    /// Msg
    /// </param>
    /// <param name="mimedata">
    /// mimedata
    /// </param>
    /// <returns>
    /// 解析成功・失敗
    /// </returns>
    public Boolean DettachmentsFromTempFile(string tempFilePathName, ref String OpenAPIMsg, ref String mimedata)
    {

      Boolean ret = false;
      if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");

      // The boundary is taken from the first 2K of the file, so the line declaring it must lie
      // within those bytes; the default applies when none is found.
      string boundaryStr = extractBoundaryString(tempFilePathName);
      if (boundaryStr == null || boundaryStr == "")
      {
        boundaryStr = "MIME_boundary";
      }
      try
      {
        // ファイル読み込み
        byte[] ReadBuf = new byte[BUFFER_SIZE_LARGE];
        // 余白部を"--{boundary}"に置き換え
        string replace = "\n\n--" + boundaryStr;
        // The head is read until it holds the second delimiter, the blank line after its header
        // and some data bytes past the tail written below, so a long XML part is read whole; the
        // buffer doubles each time, starting at 8K.
        Regex attachStart = new Regex("--" + boundaryStr + "[^-].*--" + boundaryStr + "[^-].*?\n\r?\n.{" + (replace.Length + 1) + "}", RegexOptions.Singleline);
        
        // The file is read again further down and then replaced, and the using block closes this
        // reader before that happens.
        using (BinaryReader bw = new BinaryReader(File.OpenRead(tempFilePathName)))
        {
          try
          {
            int readLength = 0;
            // Each pass fills the rest of the buffer. The loop stops when a read leaves the buffer
            // short, which happens at end of file, or when the head pattern matches. Bytes beyond
            // the end of a short file stay zero.
            while ((readLength += bw.Read( ReadBuf, readLength, ReadBuf.Length - readLength )) == ReadBuf.Length
                   && !attachStart.IsMatch(System.Text.Encoding.UTF8.GetString(ReadBuf)))
            {
              Array.Resize(ref ReadBuf, ReadBuf.Length * 2);
            }
          }
          catch (EndOfStreamException)
          {
            // ファイル終端位置まで読み出された場合は終了する
          }
        }

        int indx = 0;
        // The last bytes of the buffer are overwritten with a blank line and a delimiter so the
        // text always ends a part, even when the file goes on past the bytes that were read. Each
        // character is written as one UTF-8 byte, so the boundary must be ASCII.
        for (int lind = ReadBuf.Length - replace.Length; lind < ReadBuf.Length; ++lind)
        {
          ReadBuf[lind] = System.Text.Encoding.UTF8.GetBytes(replace.Substring(indx, 1))[0];
          indx++;
        }

        // マルチパート判定用文字列
        var strRead = System.Text.Encoding.UTF8.GetString(ReadBuf);

        // Unlike the in-memory version, no closing delimiter is required, because the closing
        // delimiter may lie beyond the bytes that were read.
        Regex r1 = new Regex("--" + boundaryStr + "[^-].*--" + boundaryStr + "[^-].*", RegexOptions.Singleline);

        // The same line-based state machine as Dettachments follows, without line tracking; the
        // attachment offset is found by a byte scan instead.
        if (r1.IsMatch(strRead))
        {
          // 改行として改行コード"\n"を使うように統一
          string[] datLines = strRead.Replace("\r\n", "\n").Split(new[] { '\n' });
          int mimeMode = 0;
          bool changeBinaryData = false;
          DataType dataType = DataType.Unknown;
          string getDataBuf = "";
          int dataCounter = 1;

          int pos = 0;
          foreach (var buf in datLines)
          {
            ++pos;
            if (buf.IndexOf("--" + boundaryStr) == 0 && mimeMode != 2)
            {
              mimeMode = 1;
            }
            else if (buf.Length == 0 && mimeMode == 1)
            {
              mimeMode = 2;
              getDataBuf = "";
              ++dataCounter;
            }
            else if (buf.IndexOf("--" + boundaryStr) == 0 && mimeMode == 2)
            {
              // => Attachデータ取得機能の実装
              if (getDataBuf.Length > 0)
              {
                switch (dataType)
                {
                case DataType.XML:
                  // The head was read until it held the second delimiter, so the whole XML part is
                  // in it.
                  OpenAPIMsg = getDataBuf;
                  break;

                case DataType.Attachment:
                  // Scans the head bytes, whose indexes equal file offsets. retCRLFCounter counts
                  // occurrences of the delimiter; after the second one, which opens the attachment
                  // part, two line breaks in a row mark the empty line that ends its header. For
                  // example, after the delimiter the bytes CR LF H: v CR LF CR LF DATA stop the
                  // scan on the last LF, and binarySeparateBytePos points at the D.
                  int binarySeparateBytePos = 0;
                  int attachmentDataBytePos = 0;
                  bool crlfFlag = false;
                  int retCRLFCounter = 0;
                  var boundaryBytes = "--" + boundaryStr;
                  var boundaryStrBytes = System.Text.UTF8Encoding.UTF8.GetBytes(boundaryBytes);
                  for (int lind = 0; lind < ReadBuf.Length; ++lind)
                  {
                    for (int sind = 0; sind < boundaryStrBytes.Length; sind++)
                    {
                      if (ReadBuf[lind + sind] != boundaryStrBytes[sind])
                      {
                        break;
                      }
                      if (sind == boundaryStrBytes.Length - 1)
                      {
                        retCRLFCounter++;
                        lind += boundaryStrBytes.Length;
                      }
                    }
                    if (retCRLFCounter >= 2)
                    {
                      if (ReadBuf[lind] == '\r' && ReadBuf[lind + 1] == '\n')
                      {
                        if (crlfFlag)
                        {
                          attachmentDataBytePos++;
                          crlfFlag = false;
                        }
                        else
                        {
                          crlfFlag = true;
                        }
                        lind++;
                      }
                      else if (ReadBuf[lind] == '\n')
                      {
                        if (crlfFlag)
                        {
                          attachmentDataBytePos++;
                          crlfFlag = false;
                        }
                        else
                        {
                          crlfFlag = true;
                        }
                      }
                      else
                      {
                        crlfFlag = false;
                      }

                      if (attachmentDataBytePos >= 1)
                      {
                        binarySeparateBytePos = lind + 1;
                        break;
                      }
                    }
                  }

                  // 添付データ取得
                  byte[] readBuf = new byte[BUFFER_SIZE_SMALL];
                  int readSize = 0;

                  // The attachment goes to a sibling file with the _Attach suffix, which then
                  // replaces the original file.
                  var attachTempFileName = tempFilePathName + "_Attach";
                  var endBoundary = "--" + boundaryStr + "--";

                  // Starts as 2048 spaces so that each search covers the previous chunk followed
                  // by the current one, 4096 characters in all. A delimiter split across two reads
                  // is therefore still found.
                  var chkString = new string(' ', BUFFER_SIZE_SMALL);
                  int indexOf = 0;

                  // 添付データを別に実態保存
                  using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(attachTempFileName)))
                  {
                    using (BinaryReader reader = new BinaryReader(File.OpenRead(tempFilePathName)))
                    {
                      // Offsets in the head buffer equal file offsets because the buffer was
                      // filled from the start of the file.
                      reader.BaseStream.Seek(binarySeparateBytePos, SeekOrigin.Begin);

                      while ((readSize = reader.Read(readBuf, 0, BUFFER_SIZE_SMALL)) > 0)
                      {
                        var prevString = chkString;
                        // ASCII decoding turns each byte into exactly one character, with bytes
                        // above 127 becoming '?', so character indexes match byte positions in
                        // readBuf.
                        chkString = System.Text.ASCIIEncoding.ASCII.GetString(readBuf);
                        indexOf = (prevString + chkString).IndexOf(endBoundary);

                        // With indexOf below 0 the whole chunk is written. Below 2048, the
                        // delimiter began in the previous chunk, which was already written, so the
                        // file is cut back; for example, 2000 removes the last 48 bytes. Otherwise
                        // indexOf - 2048 bytes of this chunk are kept; for example, 2100 keeps 52.
                        // The line break before the delimiter stays in the data.
                        if (indexOf < 0)
                        {
                          // 区切り文字列を含まない場合は通常保存
                          writer.Write(readBuf, 0, readSize);
                        }
                        else if (indexOf < BUFFER_SIZE_SMALL)
                        {
                          // 区切り文字列を含んでいるが、バッファの先頭部の場合
                          // 現ストリーム位置をバッファサイズ分戻して、終了する。
                          writer.BaseStream.Seek(writer.BaseStream.Position - (BUFFER_SIZE_SMALL - indexOf), SeekOrigin.Begin);
                          writer.BaseStream.SetLength(writer.BaseStream.Position);
                          if (m_Log != null) m_Log.Debug(m_IpAddr, "Attach data separation, boundary string was baffer step over. ");
                          break;
                        }
                        else
                        {
                          // 区切り文字列を含んでいるが、バッファ位置中間部以降にある場合
                          // 区切り文字列の手前までを保存して、終了する。
                          writer.Write(readBuf, 0, indexOf - BUFFER_SIZE_SMALL);
                          break;
                        }

                      }
                    }
                  }

                  // 添付データを保存したファイルを移動して、SOAP部を削除する
                  File.Delete(tempFilePathName);

                  // After the move, the file at tempFilePathName holds only the attachment; the
                  // SOAP XML is kept only in OpenAPIMsg.
                  File.Move(attachTempFileName, tempFilePathName);
                  
                  // Encodeの場合はBase64解凍
                  if (!changeBinaryData)
                  {
                    // Unless the header declared binary, the file is handed by path to
                    // Base64.Decode, with the same IP address and logger.
                    var Dec = new Base64(m_IpAddr, m_Log);
                    Dec.Decode(tempFilePathName);
                  }
                  // The result is true once the copy is done, whether it stopped at the closing
                  // delimiter or at end of file.
                  ret = true;
                  break;
                }
              }
              mimeMode = 1;
              dataType = DataType.Unknown;
            }
            else if (mimeMode == 1)
            {
              if (dataCounter == 1)
              {
                dataType = DataType.XML;
              }
              else if (dataCounter == 2)
              {
                dataType = DataType.Attachment;

                int pos2 = buf.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
                if (pos2 > -1)
                {
                  if (buf.Substring(pos2 + 25).TrimStart(':', ' ', '\t').ToUpperInvariant().StartsWith("BINARY", StringComparison.Ordinal))
                  {
                    changeBinaryData = true;
                  }
                }

                pos2 = buf.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
                if (pos2 > -1)
                {
                  int pos3 = buf.ToUpperInvariant().IndexOf("; SIZE=");
                  if (pos3 > -1)
                  {
                    int.Parse(buf.Substring(pos3 + 7));
                  }
                }
              }
            }
            else if (mimeMode == 2)
            {
              if (dataType != DataType.Unknown)
              {
                getDataBuf += buf;
              }
            }
          }
        }
        else
        {
          if (m_Log != null) m_Log.Debug(m_IpAddr, "MIME data not found.");
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "<- public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");
      }
      // ret is set to true only once the attachment has been extracted.
      return ret;
    }

    /// <summary>
    /// Base64で暗号化されたファイルを複合化して、ストリームで返す
    /// </summary>
    /// <param name="MimeData">
    /// base64でencodeされたファイル
    /// </param>
    /// <returns>
    /// 複合化されたファイル
    /// </returns>
    public Stream Decode(string MimeData)
    {
      Stream decodeStream = null;

      if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public Stream Decode(string MimeData)");
      try
      {
        if (MimeData == null)
        {
          string msg = "Mime.Decode() MimeData is null";
          if (m_Log != null) m_Log.Fatal(m_IpAddr, msg);
          throw new SdkException(msg);
        }
        if (MimeData.Length <= 0)
        {
          String msg = "Mime.Decode() MimeData Lenght is zero.";
          if (m_Log != null) m_Log.Fatal(m_IpAddr, msg);
          throw new SdkException(msg);
        }

        // FormatException for text that is not valid base64 is caught below and wrapped in
        // SdkException. As a size example, 8 characters without padding give 6 bytes.
        byte[] buf = System.Convert.FromBase64String(MimeData);
        if (buf != null)
        {
          // The stream is positioned at 0, ready for the caller to read.
          decodeStream = new MemoryStream(buf);

        }
        else
        {
          String msg = "Base64 decode data is empty.";
          if (m_Log != null) m_Log.Fatal(m_IpAddr, msg);
          throw new SdkException(msg);
        }
      }
      catch (SdkException)
      {
        throw;
      }
      catch (Exception e)
      {
        String msg = "Mime.Decode() catch Exception";
        if (m_Log != null) m_Log.Trace(m_IpAddr, msg, e);
        throw new SdkException(msg, e);
      }
      finally
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "<- public Stream Decode(string MimeData)");
      }
      return decodeStream;
    }

    /// <summary>
    /// バイナリ読み込み
    /// </summary>
    /// <param name="SoapBodyByte">
    /// SOAPを含んだストリーム
    /// </param>
    /// <param name="startIndex">
    /// 添付ファイいるの開始位置
    /// </param>
    /// <param name="count">
    /// 読み込み長
    /// </param>
    /// <returns>
    /// 複合化されたファイル
    /// </returns>
    public Stream BinaryExtract(byte[] SoapBodyByte ,int startIndex, int count)
    {
      Stream decodeStream = null;

      if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public Stream BinaryExtract(byte[] SoapBodyByte, int lineno, int count)");
      try
      {
        if (SoapBodyByte == null)
        {
          string msg = "Mime.BinaryExtract() SoapBodyByte is null";
          if (m_Log != null) m_Log.Fatal(m_IpAddr, msg);
          throw new SdkException(msg);
        }
        if (SoapBodyByte.Length == 0)
        {
          String msg = "Mime.BinaryExtract() SoapBodyByte Lenght is zero.";
          if (m_Log != null) m_Log.Fatal(m_IpAddr, msg);
          throw new SdkException(msg);
        }

        // When startIndex plus count passes the end of the array, or either value is negative, the
        // constructor throws an ArgumentException, which is wrapped below in SdkException. A count
        // of 0 gives an empty stream.
        decodeStream = new MemoryStream(SoapBodyByte, startIndex, count);
        if (decodeStream == null)
        {
          String msg = "attach binary data is empty.";
          if (m_Log != null) m_Log.Fatal(m_IpAddr, msg);
          throw new SdkException(msg);
        }
      }
      catch (SdkException)
      {
        throw;
      }
      catch (Exception e)
      {
        String msg = "Mime.BinaryExtract() catch Exception";
        if (m_Log != null) m_Log.Trace(m_IpAddr, msg, e);
        throw new SdkException(msg, e);
      }
      finally
      {
        if (m_Log != null) m_Log.Trace(m_IpAddr, "<- public Stream BinaryExtract(byte[] SoapBodyByte, int lineno, int count)");
      }
      return decodeStream;
    }

    /// <summary>
    /// 区切り文字列定義部を抜き出す
    /// </summary>
    /// <param name="tempFilePathName">
    /// SOAPを含んだファイルのパス
    /// </param>
    /// <returns>
    /// 区切り文字列
    /// </returns>
    private string extractBoundaryString(string tempFilePathName)
    {
      //ヘッダー部分を先読み
      byte[] buf = new byte[BUFFER_SIZE_SMALL];

      // Stays empty when no line declares a boundary, and the caller then uses the default.
      string retStr = "";

      // ファイル読み込み
      using (BinaryReader bw = new BinaryReader(File.OpenRead(tempFilePathName)))
      {
        try
        {
          // Only the first 2048 bytes are examined; bytes past the end of a shorter file stay
          // zero.
          bw.Read(buf, 0, BUFFER_SIZE_SMALL);
        }
        catch (EndOfStreamException)
        {
          // ファイル終端位置まで読み出された場合は終了する
        }

        // CRLF and lone CR are both turned into LF so the split below yields one entry per header
        // line.
        string dataString = System.Text.Encoding.UTF8.GetString(buf).Replace("\r\n", "\n").Replace("\r", "\n");

        // The value runs up to the next ';' or the end of its line.
        Regex searchBoundary = new Regex(@"[Bb][Oo][Uu][Nn][Dd][Aa][Rr][Yy]=(?<match>[^;]*)", RegexOptions.Singleline);

        // The first line containing boundary=, in any letter case, wins.
        foreach (string s in dataString.Split('\n'))
        {
          if (searchBoundary.IsMatch(s))
          {
            retStr = searchBoundary.Match( s ).Groups["match"].Value;
            break;
          }
        }
      }

      // Quotes are removed, so the line Content-Type:
      // multipart/related;boundary="MIME_boundary";type="text/xml" yields MIME_boundary.
      return retStr.Replace("\"", "");
    }

    /// <summary>
    /// ContentIDを生成する
    /// </summary>
    /// <param name="address">
    /// IPAddress
    /// </param>
    /// <returns>
    /// ContentID
    /// </returns>
    public String CreateContentID(String address)
    {
      // A null or empty address throws SdkException instead of producing an ID.
      if ((address == null) || (address.Length == 0))
      {
        throw new SdkException("The parameter of address is not available", new System.NullReferenceException());
      }
      // The ID is the local time as HHmmss, then .0002@, then the address; for example, host srv1
      // at 14:05:09 gives 140509.0002@srv1.
      String contentId = System.DateTime.Now.ToString("HHmmss") + ".0002@";
      try
      {
        // IPAddress.Parse succeeds for IPv4 and IPv6 literals, which are then wrapped in square
        // brackets. Any other text throws FormatException and is appended as it is.
        System.Net.IPAddress.Parse(address);
        // IPアドレスの場合
        contentId += "[" + address + "]";
      }
      catch
      {
        // IPアドレス以外の場合はそのまま
        contentId += address;
      }

      return contentId;
    }
    #endregion

    /// <summary>
    /// Marks which part a body belongs to while parsing: the first part is XML, the second is
    /// Attachment, and any other part is Unknown.
    /// </summary>
    private enum DataType
    {
      Unknown = 0,
      XML,
      Attachment
    }
  }
}
