using System;
using System.IO;

using DRADEVIO.OpenAPISDK.BaseLayer;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// Base64 decoder class.
    /// </summary>
    public class Base64
    {
        /// <summary>
        /// Standard Base64 alphabet; a character's index here is its 6-bit value, and '=' is
        /// handled separately as padding.
        /// </summary>
        private const string TransformTable = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

        /// <summary>
        /// Written through dataSize but never read by Decode.
        /// </summary>
        private int m_DataSize;

        /// <summary>
        ///Object of a log.
        /// </summary>
        private LoggingAbstract m_Log;

        /// <summary>
        ///IP address of the machine to connect.
        /// </summary>
        private string m_IpAddr;

        /// <summary>
        ///The size of the buffer.
        /// </summary>
        private const int BUFFER_SIZE_SMALL = 2048;

        /// <summary>
        /// The size of the data received.
        /// </summary>
        public int dataSize
        {
            set
            {
                m_DataSize = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Base64()
        {
            m_IpAddr = null;
            m_Log = null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ipaddr">IP address.</param>
        /// <param name="log">object of a log.</param>
        public Base64(string ipaddr, LoggingAbstract log) : this()
        {
            m_IpAddr = ipaddr;
            m_Log = log;
        }

        /// <summary>
        /// Decode(public).
        /// </summary>
        /// <param name="tempFilePathName">Temporary file path.</param>
        /// <returns>The void.</returns>
        /// <exception cref="System.Exception">When process end of stream.</exception>
        public void Decode(string tempFilePathName)
        {
            //Start of log
            if (m_Log != null)
            {
                m_Log.Trace(m_IpAddr, "-> public void Decode(string tempFilePathName)");
            }

            byte[] buffer = new byte[BUFFER_SIZE_SMALL];        // To be read in the file
            // Output goes to a side file that later replaces the input, so the input is never read
            // and written at once.
            string tempDecodedPath = tempFilePathName + "_Decoded";     //Name of the temporary file which is used during Decode processing.

            using (BinaryReader reader = new BinaryReader(File.OpenRead(tempFilePathName)))
            {
                int iDataCount;
                int iBufferPoint = 0;                           // Starting position of the stored data
                byte[] keepData = null;                         //Data to be used in the next processing.
                int iPaddingNum = 0;                            //Number of paddings
                bool bLoop = true;                              //If you respond to the flag that there is data, TRUE is "Read the data again out of the loop" to read out the data is False "then comes out.

                // Opened with truncation, so a leftover "_Decoded" file keeps none of its
                // old bytes after this output.
                BinaryWriter writer = new BinaryWriter(File.Create(tempDecodedPath));

                try
                {
                    while (bLoop)
                    {
                        try
                        {
                            // When you have data remaining in the previous reading
                            //Move the top of the buffer
                            if (iBufferPoint > 0)
                            {
                                // Moves the 1 to 3 leftover bytes of an incomplete quad to the
                                // buffer start so the next read continues the same group.
                                for (int i = 0; i < iBufferPoint; i++)
                                {
                                    buffer[i] = keepData[i];
                                }
                                keepData = null;
                            }
                            // Read the data from the head 4 bytes
                            iDataCount = reader.Read(buffer, iBufferPoint, (BUFFER_SIZE_SMALL - iBufferPoint));
                            // A zero read means end of file; any leftover bytes still in keepData
                            // at that point are dropped without being decoded.
                            if (iDataCount <= 0)
                            {
                                bLoop = false;
                                continue;
                            }
                            // Have read new data, it is set to reflect the existent data amount
                            iDataCount += iBufferPoint;
                            // Reset now so it only stays non-zero if this pass leaves a partial
                            // quad.
                            iBufferPoint = 0;          // Returns to the origin

                            // Escape the line break code
                            iDataCount = EscapeReturnCode(ref buffer, iDataCount);

                            byte oneByte = 0;
                            byte twoByte = 0;
                            byte threeByte = 0;
                            byte fourByte = 0;
                            byte[] decodeByte = null;

                            // Steps through whole 4-character groups; the loop index is moved
                            // forward by the inner increments, one group per turn.
                            for (int i = 0; i < iDataCount; i++)
                            {
                                // In case there is less than 4 bytes of data
                                if ((iDataCount - i) < 4)
                                {
                                    if (m_Log != null)
                                    {
                                        m_Log.Debug(m_IpAddr, "Buffer remain is less than 4byte");
                                    }
                                    //It is stored because I do not have enough to decrypt the data, and left as is
                                    keepData = new byte[(iDataCount - i)];
                                    for (int j = 0; j < (iDataCount - i); j++)
                                    {
                                        keepData[j] = buffer[i + j];
                                    }
                                    iBufferPoint = (iDataCount - i);       //I stored how many bytes
                                    break;
                                }
                                // convert BASE64 一to byte into a table
                                // "="In case, 0list by all 0.
                                oneByte = (byte)(TransformTable.IndexOf(System.Convert.ToChar(buffer[i])));
                                twoByte = (byte)(TransformTable.IndexOf(System.Convert.ToChar(buffer[i + 1])));
                                i = i + 2;
                                // Padding '=' counts toward iPaddingNum; the byte of that place is
                                // left unset and is not used for the output.
                                if (System.Convert.ToChar(buffer[i]) != '=')
                                {
                                    threeByte = (byte)(TransformTable.IndexOf(System.Convert.ToChar(buffer[i])));
                                }
                                else
                                {
                                    iPaddingNum++;
                                }
                                i++;
                                if (System.Convert.ToChar(buffer[i]) != '=')
                                {
                                    fourByte = (byte)(TransformTable.IndexOf(System.Convert.ToChar(buffer[i])));
                                }
                                else
                                {
                                    iPaddingNum++;
                                }

                                //The problem is sent byte size after the decoding
                                decodeByte = new byte[3 - iPaddingNum];

                                switch (iPaddingNum)
                                {
                                    case 0:     // All Characters are placed
                                        // Packs four 6-bit values into three bytes: 6 bits from
                                        // the first, then 2+4, then 4+2, then 6; the byte casts
                                        // drop the high bits pushed out by the shifts.
                                        decodeByte[0] = (byte)((oneByte << 2) | (twoByte >> 4));
                                        decodeByte[1] = (byte)((twoByte << 4) | (threeByte >> 2));
                                        decodeByte[2] = (byte)((threeByte << 6) | fourByte);
                                        break;
                                    case 1:     // put only three characters
                                        decodeByte[0] = (byte)((oneByte << 2) | (twoByte >> 4));
                                        decodeByte[1] = (byte)((twoByte << 4) | (threeByte >> 2));
                                        break;
                                    case 2:    // put only two characters
                                        decodeByte[0] = (byte)((oneByte << 2) | (twoByte >> 4));
                                        break;
                                }
                                //Reverted to 0 because of
                                iPaddingNum = 0;
                                //Is stored into a file

                                writer.Write(decodeByte, 0, decodeByte.Length);
                            }
                        }
                        catch (EndOfStreamException)
                        {
                            // There is the case where you forget the line feed in the last end
                            break;
                        }
                    }
                }
                finally
                {
                    // The writer is closed before the file swap below, because an open handle
                    // would block File.Move.
                    if (writer != null)
                    {
                        writer.Dispose();
                    }
                }
            }
            // Replaces the input in place: the original is deleted, then the decoded file takes
            // its name.
            File.Delete(tempFilePathName);
            File.Move(tempDecodedPath, tempFilePathName);

            if (m_Log != null)
            {
                m_Log.Trace(m_IpAddr, "<- public void Decode(string tempFilePathName)");
            }
        }

        /// <summary>
        /// EscapeReturnCode(private).
        /// </summary>
        /// <param name="sourceBuffer">Data to escape the carriage return and line feed.</param>
        /// <param name="dataCount">The number of original data.</param>
        /// <returns>data count.</returns>
        private int EscapeReturnCode(ref byte[] sourceBuffer, int dataCount)
        {
            // Compacts into a new buffer of equal size so Decode can still read into the full
            // buffer later.
            byte[] tempBuffer = new byte[sourceBuffer.Length];
            int iReturnCodeCount = 0;

            for (int i = 0; i < dataCount; i++)
            {
                // CR and LF are skipped and the other bytes shift left; for example "QUJD\r\nREVG"
                // of length 10 becomes 8 bytes.
                if ((System.Convert.ToChar(sourceBuffer[i]) == '\r') || (System.Convert.ToChar(sourceBuffer[i]) == '\n'))
                {
                    iReturnCodeCount++;
                    continue;
                }
                tempBuffer[i - iReturnCodeCount] = sourceBuffer[i];
            }

            // Replaces the caller's buffer reference through ref, which is why Decode passes
            // buffer by ref.
            sourceBuffer = tempBuffer;
            return dataCount - iReturnCodeCount;
        }
    }
}
