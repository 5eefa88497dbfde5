using DRADEVIO.OpenAPISDK.Common.SdkException;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// Mesage of SOAP
    /// </summary>
    public class HttpMessage
    {
        private const string SOAP_ENV_URL = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// A blank line (CRLF CRLF) separates the HTTP header block from the body.
        /// </summary>
        private const string MSG_DELIM = "\r\n" + "\r\n";

        //Message to do Parse
        private string m_msgText;

        //Message to do Parse(Byte）
        private byte[] m_msgByte;

        //Start line
        private string m_stText;

        //header
        private string m_hdText;

        //SOAP message
        private string m_bdText;

        // Header
        public Hashtable m_Headers;
        private char[] delimiter = { '\r', '\n' };

        //OpenAPI's parameter
        private string m_OpenAPIParameter;

        /// <summary>
        /// Attachment of stream.
        /// </summary>
        private Stream m_AttachmentStream;

        //Mime message string
        private string m_mmText;

        // Mime is true. false here
        private bool m_bMime;

        public HttpMessage()
        {
            m_bMime = false;
        }

        public HttpMessage(string textMes, byte[] byteMes)
        {
            m_msgText = textMes;
            m_msgByte = byteMes;
        }

        /// <summary>
        /// Parse.
        /// </summary>
        /// <returns>The void.</returns>
        public void Parse()
        {
            //Header and the body separated between \r \n (CR LF) and "\r\n" + "\r\n"
            int iMesIdx = m_msgText.IndexOf(MSG_DELIM, 0);
            // A message starting with a blank line skips it and looks for the next delimiter;
            // Substring takes that index as a length, measured from after the skipped delimiter.
            if (iMesIdx == 0)
            {
                iMesIdx = m_msgText.IndexOf(MSG_DELIM, MSG_DELIM.Length);
                m_hdText = m_msgText.Substring(MSG_DELIM.Length, iMesIdx);
            }
            else if (iMesIdx == -1)
            {
                m_hdText = m_msgText;
            }
            else
            {
                m_hdText = m_msgText.Substring(0, iMesIdx);
            }

            // JIS problem of multiple lines correspondence
            m_hdText = m_hdText.Replace("\r\n ", "");
            m_hdText = m_hdText.Replace("\r\n\t", "");
            m_hdText = m_hdText.Replace("\n ", "");
            m_hdText = m_hdText.Replace("\n\t", "");

            //Divide the string for each line
            string[] arrayHdText;
            // Splitting on CR and LF separately puts an empty entry between each CRLF pair; the
            // empty entries are skipped below.
            arrayHdText = m_hdText.Split(delimiter);

            // Sets the start line
            //arrayText [0]: Start line of the first Retsu
            m_stText = arrayHdText[0];

            // Parsing the header
            //array [1] from position to the position of the body of the header
            m_Headers = new Hashtable();
            // Starts at 2 because entry 0 is the start line and entry 1 is the empty string
            // between its CR and LF.
            for (int i = 2; i < arrayHdText.Length; i++)
            {
                if (arrayHdText[i].Length > 0)
                {
                    // Only the first colon separates name and value; the value is rebuilt from the
                    // rest, so "Host: a:80" keeps " a:80" with its leading space.
                    string[] arrayHeader = arrayHdText[i].Split(':');
                    string value = arrayHeader[1];
                    for (int j = 2; j < arrayHeader.Length; j++)
                    {
                        value = value + ":" + arrayHeader[j];
                    }
                    // Since a character string is not received"SOAPAction"In case of replaced with
                    if (string.Compare(arrayHeader[0], "SOAPACTION", true, CultureInfo.InvariantCulture) == 0)
                    {
                        arrayHeader[0] = "SOAPAction";
                    }
                    if (string.Compare(arrayHeader[0].ToUpperInvariant(), "CONTENT-TYPE", true, CultureInfo.InvariantCulture) == 0)
                    {
                        arrayHeader[0] = "CONTENT-TYPE";
                    }
                    // Set the hash table
                    m_Headers[arrayHeader[0]] = value;
                }
            }

            //Head
            string strBody = m_msgText.Substring(iMesIdx + 4);

            // **** Byte processing ***
            // Start IndexOf is a character index, while the return value is an index of the byte array
            byte[] byteBody = new byte[m_msgByte.Length - (iMesIdx + 4)];
            for (int i = 0; i < byteBody.Length; i++)
            {
                byteBody[i] = m_msgByte[i + (iMesIdx + 4)];
            }

            //header variable
            string strHead = "";
            //body variable
            string strBase = "MIME_Boundary";

            //Parses to determine whether there is a boundary string
            if (m_Headers != null)
            {
                strHead = (string)m_Headers["CONTENT-TYPE"];
            }
            if ((strHead != null) && (strHead != ""))
            {
                string strBoundary = GetMimeValues(strHead);
                if (!string.IsNullOrEmpty(strBoundary))
                {
                    strBase = strBoundary;
                }
            }

            ParseBody(strBody, byteBody, strBase);
        }

        /// <summary>
        /// Gets the boundary string from the content type.
        /// </summary>
        /// <param name="contentTypeStr">The str.</param>
        /// <returns>Str value.</returns>
        public string GetMimeValues(string contentTypeStr)
        {
            string gVal = string.Empty;
            // Returns the text after the first '=' of the first parameter containing "boundary=";
            // surrounding quotes and spaces are kept, and an empty string is returned when there
            // is none.
            string[] oneTimeSplitStrs = contentTypeStr.Split(new char[] { ';' });
            for (int i = 0; i < oneTimeSplitStrs.Length; i++)
            {
                if (oneTimeSplitStrs[i].Contains("boundary="))
                {
                    gVal = oneTimeSplitStrs[i].Substring(oneTimeSplitStrs[i].IndexOf("=") + 1, oneTimeSplitStrs[i].Length - (oneTimeSplitStrs[i].IndexOf("=") + 1));
                    break;
                }
            }
            return gVal;
        }

        /// <summary>
        /// Changed to parse byte encoding.
        /// </summary>
        /// <param name="strBody">String Body.</param>
        /// <param name="byteBody">Byte Body.</param>
        /// <param name="boundary">The boundary string.</param>
        /// <returns>The void.</returns>
        public void ParseBody(string strBody, byte[] byteBody, string boundary)
        {
            m_bMime = false;
            m_bdText = null;
            m_AttachmentStream = null;

            m_mmText = null;
            m_OpenAPIParameter = null;

            // Mime separator of Parshu
            try
            {
                //Method changed for Parse
                SdkMime sdkmime = new SdkMime();
                // The SOAP part and the attachment are both taken from the same body with the same
                // boundary.
                m_bdText = sdkmime.GetOpenAPIMessage(strBody, boundary);

                //Byte processing
                m_AttachmentStream = sdkmime.GetMimeStream(strBody, byteBody, boundary);

                // OpenAPI SOAP Body section (Body section) is masterful
                // Schemas.xmlsoap.org/soap/envelope/(Body of the respective tag)
                string body = null;
                // With XmlResolver set to null no external entities or DTDs are fetched while
                // loading reply XML.
                XmlDocument xmlDoc = new XmlDocument
                {
                    XmlResolver = null,
                    PreserveWhitespace = true
                };
                xmlDoc.LoadXml(m_bdText);

                XmlNodeList xmlDocNodeList = xmlDoc.GetElementsByTagName("Body", SOAP_ENV_URL);
                if (xmlDocNodeList != null && xmlDocNodeList.Count > 0)
                {
                    body = xmlDocNodeList[0].InnerXml;
                    // Only the contents of the SOAP Body are kept, under a new XML declaration, so
                    // callers parse the operation element as a document root.
                    m_OpenAPIParameter = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + body;
                }
            }
            catch (Exception e)
            {
                // Every parse failure is wrapped with the SOAP text reached so far, which may be
                // null.
                throw new SdkException("Response message format error. [" + m_bdText + "]", e);
            }
        }

        /// <summary>
        /// Parse body from body.
        /// </summary>
        /// <param name="strBody">String body.</param>
        /// <param name="filePath">Path of file.</param>
        /// <param name="boundary">The boundary string.</param>
        /// <returns>The void.</returns>
        public void ParseBody(string strBody, string filePath, string boundary)
        {
            m_bMime = false;
            m_bdText = null;
            m_AttachmentStream = null;

            m_mmText = null;
            m_OpenAPIParameter = null;

            // Mime separator of Parshu
            try
            {
                // An empty body leaves m_bdText null, so LoadXml below throws and the call ends in
                // an SdkException.
                if (!string.IsNullOrEmpty(strBody))
                {
                    //Method changed for Parse
                    SdkMime sdkmime = new SdkMime();
                    m_bdText = sdkmime.GetOpenAPIMessage(strBody, boundary);

                    //Byte procesing
                    m_AttachmentStream = sdkmime.GetMimeStream(filePath, boundary);
                }

                // OpenAPI SOAP Body section (Body section) is masterful
                //schemas.xmlsoap.org/soap/envelope/ Body of the respective tag)
                string body = null;
                XmlDocument xmlDoc = new XmlDocument
                {
                    XmlResolver = null,
                    PreserveWhitespace = true
                };
                xmlDoc.LoadXml(m_bdText);

                XmlNodeList xmlDocNodeList = xmlDoc.GetElementsByTagName("Body", SOAP_ENV_URL);
                if (xmlDocNodeList != null && xmlDocNodeList.Count > 0)
                {
                    body = xmlDocNodeList[0].InnerXml;
                    m_OpenAPIParameter = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + body;
                }
            }
            catch (Exception e)
            {
                throw new SdkException("Response message format error. [" + m_bdText + "]", e);
            }
        }

        /// <summary>
        /// Get OpenAPI version.
        /// </summary>
        /// <returns>The OpenAPI version.</returns>
        public DataModels.ExVersion GetOpenAPIVersion()
        {
            // In the case of OpenAPI version 2.0
            if (m_bdText == null)
            {
                return null;
            }

            short iMajor;
            short iMinor;

            // Missing Version, Major or Minor elements give 0 for that field rather than failure;
            // only an unparsable number returns null.
            iMajor = 0;
            iMinor = 0;

            XmlDocument xmlDoc = new XmlDocument
            {
                XmlResolver = null,
                PreserveWhitespace = true
            };
            xmlDoc.LoadXml(m_bdText);
            // Schemas.xmlsoap.org/soap/envelope/ "Header" tag under the tag xmlns
            XmlNodeList xmlDocNodeList;
            xmlDocNodeList = xmlDoc.GetElementsByTagName("Header", SOAP_ENV_URL);
            if (xmlDocNodeList != null && xmlDocNodeList.Count > 0)
            {
                XmlNode nodeHeader = xmlDocNodeList[0];
                if (nodeHeader != null)
                {
                    XmlNode nodeChild;
                    // Only the first element child of the SOAP Header is searched, so the Version
                    // element must sit under it.
                    nodeChild = nodeHeader.FirstChild;
                    while (nodeChild != null && nodeChild.NodeType != XmlNodeType.Element)
                    {
                        nodeChild = nodeChild.NextSibling;
                    }
                    if (nodeChild != null)
                    {
                        XmlNode nodeVersion;
                        XmlNode nodeData;

                        nodeVersion = nodeChild["Version"];
                        if (nodeVersion != null)
                        {
                            nodeData = nodeVersion["Major"];
                            if (nodeData != null)
                            {
                                try
                                {
                                    iMajor = Int16.Parse(nodeData.InnerText);
                                }
                                catch (Exception)
                                {
                                    return null;
                                }
                            }
                            nodeData = nodeVersion["Minor"];
                            if (nodeData != null)
                            {
                                try
                                {
                                    iMinor = Int16.Parse(nodeData.InnerText);
                                }
                                catch (Exception)
                                {
                                    return null;
                                }
                            }
                        }
                    }
                }
            }
            DataModels.ExVersion ver = new DataModels.ExVersion
            {
                Major = iMajor,
                Minor = iMinor
            };
            return ver;
        }

        /// <summary>
        ///  Function version acquisition.
        /// </summary>
        /// <returns>OpenAPI 2.0.0 : null Other than those are function information.</returns>
        public DataModels.FunctionVersion GetFunctionVersion()
        {
            DataModels.FunctionVersion funcInfo = null;
            XmlDocument xmlDoc = new XmlDocument
            {
                XmlResolver = null,
                PreserveWhitespace = true
            };
            xmlDoc.LoadXml(m_bdText);

            // Got from the tag"FunctionVersion"
            XmlNodeList xmlDocNodeList = xmlDoc.GetElementsByTagName("FunctionVersion");
            if (xmlDocNodeList != null && xmlDocNodeList.Count > 0)
            {
                // In the case of OpenAPI version 3.0 or later
                // Function version information is present"FunctionVersion"Until you fit one tag.
                XmlNode nodeApplicationType = xmlDocNodeList[0]["ApplicationType"];
                XmlNode nodeMajor = xmlDocNodeList[0]["Major"];
                XmlNode nodeMinor = xmlDocNodeList[0]["Minor"];
                XmlNode nodeSpecial = xmlDocNodeList[0]["Special"];
                // ApplicationType, Major and Minor are required; Special is optional, and any
                // parse failure gives null instead of a partly filled object.
                if (nodeApplicationType != null && nodeMajor != null && nodeMinor != null)
                {
                    try
                    {
                        funcInfo = new DataModels.FunctionVersion();
                        funcInfo.ApplicationType = Int32.Parse(nodeApplicationType.InnerText);
                        funcInfo.Major = Int16.Parse(nodeMajor.InnerText);
                        funcInfo.Minor = Int16.Parse(nodeMinor.InnerText);
                        if (nodeSpecial != null)
                        {
                            funcInfo.Special = nodeSpecial.InnerText;
                        }
                    }
                    catch (Exception)
                    {
                        funcInfo = null;
                    }
                }
            }
            return funcInfo;
        }

        /// <summary>
        /// Mac address.
        /// </summary>
        /// <returns>The MAC address.</returns>
        public string GetMacAddress()
        {
            XmlDocument xmlDoc = new XmlDocument
            {
                XmlResolver = null,
                PreserveWhitespace = true
            };
            xmlDoc.LoadXml(m_bdText);

            XmlNodeList xmlDocNodeList = xmlDoc.GetElementsByTagName("DeviceInformation");
            if (xmlDocNodeList != null && xmlDocNodeList.Count > 0)
            {
                // Throws NullReferenceException when DeviceInformation has no DeviceID child.
                return xmlDocNodeList[0]["DeviceID"].InnerText;
            }

            return null;
        }

        /// <summary>
        /// GetOpenAPIMessageName.
        /// </summary>
        /// <returns>The name of OpenAPI message.</returns>
        public string GetOpenAPIMessageName()
        {
            string sa = null;
            if (m_Headers != null)
            {
                sa = (string)m_Headers["SOAPAction"];
                if (sa != null)
                {
                    // http://hoge.com/Hoge/DelHoge#Apol"In the form of
                    // http://hoge.com/Hoge/DelHoge#Hoge"Extract the things contained in the form of
                    Regex reg = new Regex(@".*#([^""]*)""?");
                    if (reg.IsMatch(sa))
                    {
                        sa = reg.Replace(sa, @"$1");
                    }
                }
            }
            return sa;
        }

        /// <summary>
        /// GetSoapBody.
        /// </summary>
        /// <returns>The Apol body of OpenAPI.</returns>
        public string GetSoapBody()
        {
            return m_bdText;
        }

        /// <summary>
        /// GetOpenAPIParamete.
        /// </summary>
        /// <returns>The OpenAPI parameter.</returns>
        public string GetOpenAPIParameter()
        {
            return m_OpenAPIParameter;
        }

        /// <summary>
        /// Produces a request message for file transfer.
        /// </summary>
        /// <returns>ByteArray message.</returns>
        public byte[] MakeRequest()
        {
            // ASCII encoding replaces any non-ASCII character with '?'.
            return Encoding.ASCII.GetBytes(m_msgText);
        }

        /// <summary>
        /// For file trans榑 generates a response message.
        /// </summary>
        /// <returns>ByteArray message.</returns>
        public byte[] MakeResponse()
        {
            return Encoding.ASCII.GetBytes(m_msgText);
        }

        //################################################ Added for the Mime messages
        /// <summary>
        /// AttachmenthumStream property extracted from the MIME part.
        /// </summary>
        public Stream AttachmentStream
        {
            get
            {
                return m_AttachmentStream;
            }
            set
            {
                m_AttachmentStream = value;
            }
        }

        public void ParseBody(string strBody)
        {
            // Passes a null byte body; the Mime call below receives it as is.
            ParseBody(strBody, null);
        }


        // Added for the Mime
        /// <summary>
        /// ResponseMessageType . 2009/08/19 addition of function of Mime message.
        /// </summary>
        /// <param name="strBody">The body in the string format of the SOAP message</param>
        /// <param name="byteBody">The body in bar format of the SOAP message</param>
        /// <returns>The void.</returns>
        public void ParseBody(string strBody, byte[] byteBody)
        {
            m_bMime = false;
            m_bdText = null;
            m_AttachmentStream = null;

            m_mmText = null;
            m_OpenAPIParameter = null;

            // Boundary the incoming message
            string strHead = "";
            string strBase = "";
            if (m_Headers != null)
            {
                strHead = (string)m_Headers["CONTENT-TYPE"];
            }

            if ((strHead != null) && (strHead != ""))
            {
                int idx;
                // Only the exact form "; boundary=" with one space is found; the 11 characters
                // skipped are the length of that text.
                idx = strHead.ToUpperInvariant().IndexOf("; BOUNDARY=");

                if (idx > -1)
                {
                    strBase = strHead.Substring(idx + 11);
                    int idy;
                    idy = strBase.IndexOf(";");
                    if (idy > -1)
                    {
                        strBase = strBase.Substring(0, idy);
                    }
                }
            }
            // Mime separator of Parshu
            try
            {
                Mime mime = new Mime();
                if ((strBody != null) && (strBody != ""))
                {
                    // m_bMime comes from the Mime parser; with an empty body it stays false and
                    // m_bdText stays null.
                    m_bMime = mime.Dettachments(strBody, byteBody, strBase, ref m_bdText, ref m_AttachmentStream, ref m_mmText);
                }

                // OpenAPI SOAP Body section (Body section) is masterful
                // Of schemas.xmlsoap.org/soap/envelope/Body of the respective tag)
                string body = null;
                XmlDocument xmlDoc = new XmlDocument
                {
                    XmlResolver = null,
                    PreserveWhitespace = true
                };
                xmlDoc.LoadXml(m_bdText);

                XmlNodeList xmlDocNodeList = xmlDoc.GetElementsByTagName("Body", SOAP_ENV_URL);
                if (xmlDocNodeList != null && xmlDocNodeList.Count > 0)
                {
                    body = xmlDocNodeList[0].InnerXml;
                    m_OpenAPIParameter = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + body;
                }
            }
            catch (Exception e)
            {
                throw new SdkException("Response message format error. [" + m_bdText + "]", e);
            }
        }

        public Stream GetAttachmentStream()
        {
            return m_AttachmentStream;
        }

        public byte[] GetMIMEData()
        {
            // Throws when no MIME text has been set or parsed.
            return Encoding.ASCII.GetBytes(m_mmText);
        }

        /// <summary>
        /// Attachments exist to determine whether.
        /// </summary>
        /// <value>The m_bMime</value>
        public bool IsMIME
        {
            get
            {
                return m_bMime;
            }
        }

        public void SetMIMEData(byte[] bMime)
        {
            // Marks the message as MIME even when the given data is empty.
            m_bMime = true;
            m_mmText = Encoding.ASCII.GetString(bMime, 0, bMime.Length);
        }

        public string GetHeader()
        {
            return m_hdText;
        }

        public string GetBody()
        {
            return m_OpenAPIParameter;
        }

        public string GetMIME()
        {
            return m_mmText;
        }
    }
}
