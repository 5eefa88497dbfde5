using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// Class that performs MIME conversion of the message
    /// </summary>
    public class SdkMime
    {
        #region FIELDS
        //header fixed fields
        const string HTTP_HEADER_DUMMY_CONTENTID = "xxxxx";
        /// <summary>
        /// The placeholder id is replaced by the real Content-ID before the string is used.
        /// </summary>
        const string HTTP_HEADER_CONTENTTYPE = "multipart/related;boundary=\"MIME_boundary\";type=\"text/xml\";start=\"" + HTTP_HEADER_DUMMY_CONTENTID + "\"";

        //body fixed fields
        const string HTTP_BODY_XMLPART_HEADER = "--MIME_boundary\r\nContent-Type: text/xml;charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\nContent-ID: " + HTTP_HEADER_DUMMY_CONTENTID + "\r\n\r\n";
        const string HTTP_BODY_ATTACHMENTSPART_HEADER = "--MIME_boundary\r\nContent-Type: Applciation/octet-stream\r\nContent-Transfer-Encoding: base64\r\nContent-ID: " + HTTP_HEADER_DUMMY_CONTENTID + "\r\n\r\n";
        /// <summary>
        /// This closes the last part. It must match the boundary named in HTTP_HEADER_CONTENTTYPE.
        /// </summary>
        const string HTTP_BODY_FOOTER = "\r\n\r\n--MIME_boundary--";

        //Buffersize
        const int BUFFER_SIZE_LARGE = 8192; //Large buffer size (8 KB)
        const int BUFFER_SIZE_SMALL = 2048; //Small buffer size (2 KB)

        //Target address and logger for this instance
        private string m_IpAddr = null;
        private LoggingAbstract m_Log = null;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Default constructor
        /// </summary>
        public SdkMime()
        {
            this.m_IpAddr = null;
            this.m_Log = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipaddr">Address of connecting equipment. This will be used for log output.</param>
        /// <param name="log">Instance of the logger. This will be used for log output.</param>
        public SdkMime(string ipaddr, LoggingAbstract log)
            : this()
        {
            this.m_IpAddr = ipaddr;
            this.m_Log = log;

            return;
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Create Content-Type header for MIME data
        /// </summary>
        /// <param name="contentID">Content-ID string</param>
        /// <returns>String where header has been added</returns>
        public static string CreateContentType(string contentID)
        {
            // The XML part gets a "0001@" id and the attachment keeps "0002@". The start parameter
            // must name the XML part's id, as GetSoapBobyWithMime does.
            string tempId = contentID.Replace("0002@", "0001@");
            return HTTP_HEADER_CONTENTTYPE.Replace(HTTP_HEADER_DUMMY_CONTENTID, tempId);
        }

        /// <summary>
        /// Create content-ID header for MIME data
        /// </summary>
        /// <param name="address">IP address string</param>
        /// <returns>Content-ID string</returns>
        public static string CreateContentID(string address)
        {
            //Params check
            if (string.IsNullOrEmpty(address))
            {
                throw new ArgumentNullException("contentID");
            }

            //Generate Content-ID
            //format(hhmmss.0002@address)
            string contentId = DateTime.Now.ToString("HHmmss") + ".0002@";
            try
            {
                //Check address format
                IPAddress ip = IPAddress.Parse(address);
                // IP literals are put in brackets. Host names fail to parse and are added as they
                // are.
                contentId += "[" + address + "]";
            }
            catch //Unless it is IP address format
            {
                contentId += address;
            }

            return contentId;
        }

        /// <summary>
        /// Getting the SOAP body with MIME data
        /// </summary>
        /// <param name="message">The message string</param>
        /// <param name="contentID">Content</param>
        /// <param name="stream">MIME data of data stream format</param>
        /// <returns>SOAP body with MIME data</returns>
        public string GetSoapBobyWithMime(string message, string contentID, Stream stream)
        {
            //Log
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_IpAddr, "-> public string GetSoapBobyWithMime(string message, string contentID, Stream stream, )", null);
            }
            //Xml part header created from new ID
            string tempId = contentID.Replace("0002@", "0001@");

            try
            {
                //Encode Stream
                string strEncode = this.Encode(stream);

                //Create body
                string soapMimeXmlHead = HTTP_BODY_XMLPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID, tempId);
                string soapMimeAttachedHead = HTTP_BODY_ATTACHMENTSPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID, contentID);


                // Layout: XML part header, message, blank line, attachment header, Base64 text,
                // then the closing boundary.
                return soapMimeXmlHead + message + "\r\n\r\n" + soapMimeAttachedHead + strEncode + HTTP_BODY_FOOTER;
            }
            finally
            {
                //log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, "<- public string GetSoapBobyWithMime(string message, string contentID, Stream stream, )", null);
                }
            }
        }

        /// <summary>
        /// Create the body for Open API communication
        /// </summary>
        /// <param name="soapBody">Content-Type:Multipart/related reception HTTPbody</param>
        /// <param name="boundary">Boundary string</param>
        /// <returns>MIME data(String)</returns>
        public string GetOpenAPIMessage(string soapBody, string boundary)
        {
            //Log
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_IpAddr, "-> public string GetOpenAPIMessage(string soapBody, string boundary)", null);
            }

            // When the boundary is empty, or no XML part is closed, the input is returned
            // unchanged.
            string openApiBody = soapBody;
            try
            {
                if (string.IsNullOrEmpty(boundary) == false)
                {
                    // Normalize CR+LF to LF, so both line endings split the same way.
                    string[] lines = soapBody.Replace("\r\n", "\n").Split('\n');
                    int seq = 0;
                    DataType dataType = DataType.Unknown;
                    string strOpenApi = "";
                    int blockCnt = 1;
                    int lineNo = 0;

                    foreach (string line in lines)
                    {
                        lineNo++;
                        // State machine: seq 0 is before the first boundary, 1 is in part headers,
                        // 2 is in a part body. A boundary seen in state 2 closes the current part.
                        if (line.IndexOf("--" + boundary) == 0 && seq != 2)
                        {
                            //Sequence headerpart
                            seq = 1;
                        }
                        else if (line.Length == 0 && seq == 1)
                        {
                            //Sequence body part
                            seq = 2;
                            strOpenApi = "";
                            // blockCnt goes up at each empty line that ends headers. The first
                            // part's headers are therefore read while it is still 1, and the
                            // second part's headers while it is 2.
                            blockCnt++;
                        }
                        else if (line.IndexOf("--" + boundary) == 0 && seq == 2)
                        {
                            //Create data, judges data type
                            if (strOpenApi.Length > 0)
                            {
                                if (dataType == DataType.XML)
                                {
                                    //XML data
                                    openApiBody = strOpenApi;
                                    // Lines are joined without line breaks, and only the first XML
                                    // part is returned.
                                    break;
                                }
                            }
                            seq = 1;
                            dataType = DataType.Unknown;

                        }
                        else if (seq == 1)
                        {
                            //Records Content-Type
                            if (blockCnt == 1)
                            {
                                // The first part is always taken as XML, whatever its Content-Type
                                // says.
                                dataType = DataType.XML;
                            }
                            else if (blockCnt == 2)
                            {
                                dataType = DataType.Attachment;
                            }
                        }
                        else if (seq == 2 && dataType != DataType.Unknown)
                        {
                            //Storing body information
                            strOpenApi += line;
                        }
                    }
                }

            }
            finally
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, "<- public string GetOpenAPIMessage(string soapBody, string boundary)", null);
                }
            }

            return openApiBody;
        }
        /// <summary>
        /// Create data stream for Open API communication
        /// </summary>
        /// <param name="soapBody">Content-Type:Multipart/related reception HTTPbody</param>
        /// <param name="soapBodyByte">Content-Type:Multipart/related reception HTTPbody(format:byte array)</param>
        /// <param name="boundary">Boundary string</param>
        /// <returns>MIME data(Stream)</returns>
        public Stream GetMimeStream(string soapBody, byte[] soapBodyByte, string boundary)
        {
            //Log
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_IpAddr, "-> public Stream GetMimeStream(string soapBody, byte[] soapBodyByte, string boundary)", null);
            }
            Stream attachedStream = null;
            try
            {
                if (string.IsNullOrEmpty(boundary) == false)
                {
                    string[] lines = soapBody.Replace("\r\n", "\n").Split('\n');
                    int seq = 0;
                    bool binFlg = false;
                    int binLth = 0;
                    int bodyLineNo = 0;
                    DataType dataType = DataType.Unknown;
                    string strOpenApi = "";
                    int blockCnt = 1;

                    int lineNo = 0;
                    foreach (string line in lines)
                    {
                        lineNo++;
                        // Same state machine as GetOpenAPIMessage. The second part is the
                        // attachment.
                        if (line.IndexOf("--" + boundary) == 0 && seq != 2)
                        {
                            //Sequence headerpart
                            seq = 1;
                        }
                        else if (line.Length == 0 && seq == 1)
                        {
                            //Sequence body part
                            seq = 2;
                            strOpenApi = "";
                            blockCnt++;
                            bodyLineNo = lineNo;
                        }
                        else if (line.IndexOf("--" + boundary) == 0 && seq == 2)
                        {
                            //GetMimeData
                            if (strOpenApi.Length > 0)
                            {
                                if (dataType == DataType.Attachment)
                                {
                                    //ByteArray data
                                    //header  & lth                                    
                                    if (binFlg == true)
                                    {
                                        //DataRegion calculation
                                        int spos = 0;
                                        int newLine = 0;
                                        for (int i = 0; i < soapBodyByte.Length; i++)
                                        {
                                            bool isCrLf = false;
                                            if (soapBodyByte[i] == 0x0d && i + 1 < soapBodyByte.Length && soapBodyByte[i + 1] == 0x0a)
                                            {
                                                //CR+LF is next
                                                isCrLf = true;
                                                // Skip the LF of a CR+LF pair, so that pair counts
                                                // as one line break, the same way the string split
                                                // counted it.
                                                i++;
                                            }
                                            else if (soapBodyByte[i] == 0x0a)
                                            {
                                                //LF only
                                                isCrLf = true;
                                            }
                                            if (isCrLf)
                                            {
                                                isCrLf = false;
                                                newLine++;
                                                // The byte scan stops once it has passed bodyLineNo
                                                // line breaks, so spos is the first byte of the line
                                                // after the empty line that ends the part headers.
                                                // This only holds while the string lines and the
                                                // byte lines break at the same places.
                                                if (newLine == bodyLineNo)
                                                {
                                                    spos = i + 1;
                                                    break;
                                                }
                                            }
                                        }

                                        // Check the range before building the MemoryStream, whose
                                        // constructor throws if offset plus count goes past the
                                        // array. This turns a bad size or start into an
                                        // SdkException.
                                        if (binLth < 0 || spos > soapBodyByte.Length || binLth > soapBodyByte.Length - spos)
                                        {
                                            string retMsg = "SdkMime.GetMimeStream() attachment size is out of range.";
                                            //Log
                                            if (this.m_Log != null)
                                            {
                                                this.m_Log.Fatal(m_IpAddr, retMsg, null);
                                            }
                                            throw new SdkException(retMsg);
                                        }

                                        // The stream wraps soapBodyByte without copying, so the
                                        // caller must not change that array while the stream is in
                                        // use.
                                        attachedStream = new MemoryStream(soapBodyByte, spos, binLth);
                                    }
                                    else
                                    {
                                        //Provided in Base64 format
                                        if (line.IndexOf("--" + boundary + "--") == 0)
                                        {
                                            attachedStream = this.Decode(strOpenApi);
                                        }
                                    }


                                }
                            }
                            seq = 1;
                            dataType = DataType.Unknown;

                        }
                        else if (seq == 1)
                        {
                            //Records Content-Type
                            if (blockCnt == 1)
                            {
                                dataType = DataType.XML;
                            }
                            else if (blockCnt == 2)
                            {
                                // Transfer encoding and size are read only from header lines of
                                // the second part.
                                dataType = DataType.Attachment;

                                //Content-Transfer-Encoding
                                int p = line.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
                                if (p > -1)
                                {
                                    // 27 is the length of "CONTENT-TRANSFER-ENCODING" (25) plus ":
                                    // ", so the value starts at p + 27. 33 is 27 plus the 6
                                    // letters of "BINARY", and the length check keeps Substring
                                    // inside the line.
                                    if (line.Length >= p + 33 && line.Substring(p + 27, 6).ToUpperInvariant() == "BINARY")
                                    {
                                        binFlg = true;
                                    }
                                }
                                //Content-Disposition
                                p = line.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
                                if (p > -1)
                                {
                                    int lp = line.ToUpperInvariant().IndexOf("; SIZE=");
                                    if (lp > -1)
                                    {
                                        // 7 is the length of "; SIZE=". The rest of the line must
                                        // be an integer, or int.Parse throws FormatException.
                                        binLth = int.Parse(line.Substring(lp + 7));
                                    }
                                }

                            }
                        }
                        else if (seq == 2 && dataType != DataType.Unknown)
                        {
                            //Storing body information
                            strOpenApi += line;
                        }
                    }
                }
            }
            finally
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, "<- public Stream GetMimeStream(string soapBody, byte[] soapBodyByte, string boundary)", null);
                }
            }
            return attachedStream;
        }
        /// <summary>
        /// Create data stream for Open API communication
        /// </summary>
        /// <param name="tempFilePathName">Path of temporary file where Content-type:Multipart/related reception HTTP soapbody is written.</param>        
        /// <param name="boundary">Boundary string</param>
        /// <returns>MIME data(Stream) is not supported in this overloading yet. Return null.</returns>
        public Stream GetMimeStream(string tempFilePathName, string boundary)
        {
            //Log
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_IpAddr, "-> public bool GetMimeStream(string tempFilePathName, string boundary)", null);
            }
            Stream attachedStream = null;
            try
            {
                if (string.IsNullOrEmpty(boundary) == false)
                {

                    // Only the head of the file is read and parsed as text: 8 KB, doubled until it
                    // holds the second boundary, the blank line after its header and some data
                    // bytes past the tail written below, so a long first part is read whole. The
                    // attachment itself is copied later by streaming the file.
                    byte[] buffer = new byte[BUFFER_SIZE_LARGE];
                    string boundaryTail = "\n\n--" + boundary;
                    Regex attachStart = new Regex("--" + Regex.Escape(boundary) + "[^-].*--" + Regex.Escape(boundary) + "[^-].*?\n\r?\n.{" + (boundaryTail.Length + 1) + "}", RegexOptions.Singleline);

                    //Read a piece of the file body.
                    using (BinaryReader tmpReader = new BinaryReader(File.OpenRead(tempFilePathName)))
                    {
                        try
                        {
                            // A short file leaves the rest of the buffer as zero bytes, since Read
                            // returns fewer bytes without throwing.
                            int readLength = 0;
                            while ((readLength += tmpReader.Read(buffer, readLength, buffer.Length - readLength)) == buffer.Length
                                && !attachStart.IsMatch(Encoding.UTF8.GetString(buffer)))
                            {
                                Array.Resize(ref buffer, buffer.Length * 2);
                            }
                        }
                        catch (EndOfStreamException)
                        {
                            //Nothing to do
                        }
                    }
                    //Overwrite the end of the buffer with a boundary line.
                    int tailIndex = 0;
                    // Write a boundary line into the last bytes of the buffer. This ends the text
                    // with a boundary even when the file goes on past the head. For example, with
                    // an 8 KB head, boundary "b" gives a 5-byte tail in bytes 8187 to 8191. Each
                    // character keeps only the first byte of its UTF-8 encoding.
                    for (int i = buffer.Length - boundaryTail.Length; i < buffer.Length; i++)
                    {
                        buffer[i] = Encoding.UTF8.GetBytes(boundaryTail.Substring(tailIndex, 1))[0];
                        tailIndex++;
                    }
                    string tmpBuffer = Encoding.UTF8.GetString(buffer);

                    string escapedBoundary = Regex.Escape(boundary);
                    // This needs at least two opening boundaries in the text, each followed by a
                    // character other than '-'. Without that, the file is treated as a reply that
                    // is not MIME.
                    Regex reg = new Regex("--" + escapedBoundary + "[^-].*--" + escapedBoundary + "[^-].*", RegexOptions.Singleline);
                    if (reg.IsMatch(tmpBuffer))
                    {
                        string[] lines = tmpBuffer.Replace("\r\n", "\n").Split('\n');
                        int seq = 0;
                        bool binFlg = false;
                        DataType dataType = DataType.Unknown;
                        string strOpenApi = "";
                        int blockCnt = 1;

                        int lineNo = 0;
                        foreach (string line in lines)
                        {
                            lineNo++;
                            if (line.IndexOf("--" + boundary) == 0 && seq != 2)
                            {
                                //Sequence headerpart
                                seq = 1;
                            }
                            else if (line.Length == 0 && seq == 1)
                            {
                                //Sequence body part
                                seq = 2;
                                strOpenApi = "";
                                blockCnt++;
                            }
                            else if (line.IndexOf("--" + boundary) == 0 && seq == 2)
                            {
                                //GetMimeData
                                if (strOpenApi.Length > 0)
                                {
                                    if (dataType == DataType.Attachment)
                                    {
                                        //DataRegion calculation
                                        int spos = 0;
                                        int newLine = 0;
                                        int findBoundaryCount = 0;
                                        string boundaryStr = "--" + boundary;
                                        byte[] boundaryRawData = Encoding.UTF8.GetBytes(boundaryStr);
                                        bool isBeforeCrLf = false;
                                        // Walk the raw bytes to find where the attachment data
                                        // begins: after the second boundary, at the first empty
                                        // line.
                                        for (int i = 0; i < buffer.Length; i++)
                                        {
                                            //Search boundary
                                            for (int j = 0; j < boundaryRawData.Length; j++)
                                            {
                                                // Stop matching at the end of the buffer, so a
                                                // boundary cut off by the buffer end is not counted.
                                                if (i + j >= buffer.Length || buffer[i + j] != boundaryRawData[j])
                                                {
                                                    break;
                                                }
                                                if (j == (boundaryRawData.Length - 1))
                                                {
                                                    findBoundaryCount++;
                                                    // Move i past the matched boundary, so the following
                                                    // checks look at the bytes after it.
                                                    i += boundaryRawData.Length;
                                                }
                                            }

                                            if (findBoundaryCount >= 2)
                                            {
                                                //2 or more boundaries and header separators are found.
                                                bool isCrLf = false;
                                                // Both CR+LF and a bare LF count as one line end.
                                                // The i < buffer.Length guards keep the index valid
                                                // after the jump past the boundary.
                                                if (i < buffer.Length && buffer[i] == 0x0d && i + 1 < buffer.Length && buffer[i + 1] == 0x0a)
                                                {
                                                    //CR+LF is next
                                                    isCrLf = true;
                                                    i++;
                                                }
                                                else if (i < buffer.Length && buffer[i] == 0x0a)
                                                {
                                                    //LF only
                                                    isCrLf = true;
                                                }

                                                if (isCrLf)
                                                {
                                                    //When CRLF exists after boundary,
                                                    if (isBeforeCrLf)
                                                    {
                                                        //Empty lines exist in the previous
                                                        //Empty lines are regarded as the beginning of data.
                                                        newLine++;
                                                        isBeforeCrLf = false;
                                                    }
                                                    else
                                                    {
                                                        //Empty lines do not exist in the previous
                                                        //If there is no empty line, empty line exists next. Mark the existence of empty lines.
                                                        isBeforeCrLf = true;
                                                    }
                                                }
                                                else
                                                {
                                                    //When CRLF does not exist after boundary,
                                                    //The work is done in the premise that data continues. Cancel the marking of empty lines.
                                                    isBeforeCrLf = false;
                                                }

                                                // The data starts on the byte after the empty line.
                                                // spos is a file offset, which works because the
                                                // buffer was read from the start of the file.
                                                if (newLine >= 1)
                                                {
                                                    spos = i + 1;
                                                    break;
                                                }
                                            }
                                        }

                                        byte[] rBuf = new byte[BUFFER_SIZE_SMALL];
                                        int count = 0;

                                        //Create temporary file for separation of attached data.
                                        string tmpAttachedFilePathName = tempFilePathName + "_Attach";

                                        //The search of boundary character string needs to search for the connection characters of the two characters.
                                        string beforeBuffer = new string(' ', BUFFER_SIZE_SMALL);
                                        string tmpReadBuffer = null;
                                        int t = 0;
                                        //Closing boundary of the attached data
                                        string partialBoundary = "--" + boundary + "--";
                                        //The write stream for the attached data
                                        using (BinaryWriter wFile = new BinaryWriter(File.OpenWrite(tmpAttachedFilePathName)))
                                        {
                                            //Read the body binary for separation of attached data.
                                            using (BinaryReader rFile = new BinaryReader(File.OpenRead(tempFilePathName)))
                                            {
                                                rFile.BaseStream.Seek(spos, SeekOrigin.Begin);
                                                while (true)
                                                {
                                                    count = rFile.Read(rBuf, 0, BUFFER_SIZE_SMALL);
                                                    if (count <= 0)
                                                    {
                                                        break;
                                                    }

                                                    tmpReadBuffer = beforeBuffer;
                                                    // ASCII gives one character per byte, so offsets in
                                                    // the string match offsets in the byte buffer.
                                                    beforeBuffer = Encoding.ASCII.GetString(rBuf);
                                                    t = (tmpReadBuffer + beforeBuffer).IndexOf(partialBoundary);
                                                    if (t < 0)
                                                    {
                                                        //The boundary is not detected. Write the entire amount of data.
                                                        wFile.Write(rBuf, 0, count);
                                                    }
                                                    else if (t < BUFFER_SIZE_SMALL)
                                                    {
                                                        //When the boundary is detected in the set of continued data.
                                                        //After positioning the seek position to the starting position for boundary, end the data writing.
                                                        wFile.BaseStream.Seek(wFile.BaseStream.Position - (BUFFER_SIZE_SMALL - t), SeekOrigin.Begin);
                                                        // Truncate the file, so the boundary bytes already
                                                        // written are removed.
                                                        wFile.BaseStream.SetLength(wFile.BaseStream.Position);

                                                        if (this.m_Log != null)
                                                        {
                                                            this.m_Log.Debug(m_IpAddr, "Attach data separation, boundary string was baffer step over. ", null);
                                                        }
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        //If the boundary exists in the buffered data, write the data.
                                                        //Perform separation using a small buffer. Subtract the buffer size to avoid removing the boundary at the end of data.
                                                        wFile.Write(rBuf, 0, t - BUFFER_SIZE_SMALL);
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        //Writing to a separate file is completed. The base data will be renamed.
                                        File.Delete(tempFilePathName);
                                        File.Move(tmpAttachedFilePathName, tempFilePathName);

                                        // A part not marked BINARY is handed to Base64.Decode with
                                        // the file path.
                                        if (binFlg == false)
                                        {
                                            Base64 base64 = new Base64(this.m_IpAddr, this.m_Log);
                                            base64.Decode(tempFilePathName);
                                        }
                                    }
                                }
                                seq = 1;
                                dataType = DataType.Unknown;

                            }
                            else if (seq == 1)
                            {
                                //Records Content-Type
                                if (blockCnt == 1)
                                {
                                    dataType = DataType.XML;
                                }
                                else if (blockCnt == 2)
                                {
                                    dataType = DataType.Attachment;

                                    //Content-Transfer-Encoding
                                    int p = line.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
                                    if (p > -1)
                                    {
                                        if (line.Length >= p + 33 && line.Substring(p + 27, 6).ToUpperInvariant() == "BINARY")
                                        {
                                            binFlg = true;
                                        }
                                    }
                                    //Content-Disposition
                                    p = line.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
                                    if (p > -1)
                                    {
                                        int lp = line.ToUpperInvariant().IndexOf("; SIZE=");
                                        if (lp > -1)
                                        {
                                            int.Parse(line.Substring(lp + 7));
                                        }

                                    }

                                }
                            }
                            else if (seq == 2 && dataType != DataType.Unknown)
                            {
                                //Storing body information
                                strOpenApi += line;
                            }
                        }
                    }
                    else
                    {
                        //Multi-communication results when communication with unsupported equipment (V1.0)
                        if (this.m_Log != null)
                        {
                            this.m_Log.Debug(m_IpAddr, "MIME data not found.", null);
                        }
                    }
                }
            }
            finally
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, "<- public bool GetMimeStream(string tempFilePathName, string boundary)", null);
                }
            }
            return attachedStream;
        }
        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Base64 encoding process
        /// </summary>
        /// <param name="stream">Data to encode</param>
        /// <returns>Encode data</returns>
        private string Encode(Stream stream)
        {
            //Log
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_IpAddr, "-> public string Encode(Stream stream)", null);
            }
            //Params check
            if (stream == null)
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Fatal(m_IpAddr, "SdkMime.Encode() stream is null", null);
                }
                throw new System.ArgumentNullException("SdkMime.Encode() stream is null");
            }
            if (stream.Length <= 0)
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Fatal(m_IpAddr, "SdkMime.Encode() stream Lenght is zero.", null);
                }
                throw new SdkException("SdkMime.Encode() stream Lenght is zero.");
            }
            try
            {
                byte[] bytes = new byte[stream.Length];
                // Reads from the start of the stream until the array is full or the stream ends.
                stream.Position = 0;
                int total = 0;
                int n;
                while (total < bytes.Length && (n = stream.Read(bytes, total, bytes.Length - total)) > 0)
                {
                    total += n;
                }
                if (total > 0)
                {
                    return System.Convert.ToBase64String(bytes, 0, total);
                }
                else
                {
                    //Log
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_IpAddr, "SdkMime.Encode() stream is empty.", null);
                    }
                    throw new SdkException("SdkMime.Encode() stream is empty.");
                }
            }
            catch (SdkException)
            {
                // SdkException passes through as it is. Any other exception is wrapped once below.
                throw;
            }
            catch (Exception e)
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, "SdkMime.Encode() catch Exception", e);
                }
                throw new SdkException("SdkMime.Encode() catch Exception", e);
            }
            finally
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, "<- public string Encode(Stream stream)", null);
                }
            }
        }


        /// <summary>
        /// Determine if it is MIME data
        /// </summary>
        /// <param name="soapBody">The message string</param>
        /// <param name="boundary">Boundary string</param>
        /// <returns>True : MIME false : Not MIME</returns>
        static bool ContainsMime(string soapBody, string boundary)
        {
            string escapedBoundary = Regex.Escape(boundary);
            // This matches two parts followed by the closing boundary, which ends with "--".
            Regex reg = new Regex("--" + escapedBoundary + "[^-].*--"
                                    + escapedBoundary + "[^-].*--"
                                    + escapedBoundary + "--", RegexOptions.Singleline);
            return reg.IsMatch(soapBody);
        }

        /// <summary>
        /// Base64 decoding process
        /// </summary>
        /// <param name="mimeData">Data to be decoded</param>
        /// <returns>Decode data</returns>
        private Stream Decode(string mimeData)
        {
            Stream outStream = null;

            //Log
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_IpAddr, "-> public Stream Decode(string mimeData)", null);
            }

            try
            {
                //argument check
                if (null == mimeData)
                {
                    string retMsg = "SdkMime.Decode() mimeData is null";
                    //Log
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_IpAddr, retMsg, null);
                    }
                    throw new SdkException(retMsg);
                }

                //argument length check
                if (0 >= mimeData.Length)
                {
                    string retMsg = "SdkMime.Decode() mimeData Lenght is zero.";
                    //Log
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_IpAddr, retMsg, null);
                    }
                    throw new SdkException(retMsg);
                }

                //Base64 decoding and output stream
                byte[] data = System.Convert.FromBase64String(mimeData);

                //Success in base64 decoding.
                if (null != data)
                {
                    outStream = new MemoryStream(data);
                }
                else//Failed in base64 decoding
                {
                    string retMsg = "Base64 decode data is empty.";
                    //Log
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_IpAddr, retMsg, null);
                    }
                    throw new SdkException(retMsg);
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                string retMsg = "SdkMime.Decode() catch Exception";
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, retMsg, e);
                }
                throw new SdkException(retMsg, e);
            }
            finally
            {
                //Log
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_IpAddr, "<- public Stream Decode(string mimeData)", null);
                }
            }
            return outStream;
        }
        #endregion

        /// <summary>
        /// Type names for Mime data.
        /// </summary>
        private enum DataType
        {
            /// <summary>
            /// Unknown
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// XML data
            /// </summary>
            XML = 1,
            /// <summary>
            /// Attached file
            /// </summary>
            Attachment = 2,
        }

    }
}
