/*
 * Assembles a SOAP envelope as an XmlDocument, turns it into UTF-8 bytes or a string for sending,
 * and can load a received message back from bytes. MakeXmlEnvelope has an OpenAPISoapHeader and an
 * OpenAPISoapBody build their own documents. It takes each one's root element as a string, renames
 * its Header or Body tag to the SOAP-ENV prefixed form by string edits, and parses the joined text
 * inside the envelope tags. The header and body objects are kept in fields and reused by later
 * calls. The envelope document is the state the Get methods read, so MakeXmlEnvelope or
 * SetSoapMessage must run before any Get method returns anything but null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.SdkException;


namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// The object can be set up from raw login and version values, from ready-made header and body
    /// objects, or empty with properties filled in later. Whichever route is used, the values are
    /// only read when MakeXmlEnvelope runs.
    /// </summary>
    public class OpenAPISoapEnvelope
    {

        #region const

        /// <summary>
        /// Opening tag that declares the SOAP-ENV prefix. The header and body fragments use that
        /// prefix without declaring it, so they only parse once wrapped between this tag and
        /// SOAP_ENV_END.
        /// </summary>
        private const string SOAP_ENV_START = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                                              "xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\" " +
                                              "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                                              "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">";
        
        private const string SOAP_ENV_END = "</SOAP-ENV:Envelope>";

        #endregion 

        #region const & field

        /// <summary>
        /// The six values from here to m_AppManagementID are only used to build a header when
        /// m_Header is null. m_OpenAPIName and m_OpenAPIVer are also used to build a body when
        /// m_Body is null.
        /// </summary>
        private string m_OpenAPIName;
        private ExVersion m_OpenAPIVer;
        private int m_ApplicationID;
        private string m_UserName;
        private string m_Password;
        private int m_AppManagementID;

        // soapHeader
        private OpenAPISoapHeader m_Header;

        // soapBody
        private OpenAPISoapBody m_Body;

        // xml
        private XmlDocument m_XmlEnvelope;

        /// <summary>
        /// Body parameters used only by the parameterless MakeXmlEnvelope, and only when it has to
        /// create the body itself; the other overload takes its parameters as an argument.
        /// </summary>
        private XmlDocument m_Parameters;

        /// <summary>
        /// Passed to both the header and the body. When it is non-null the header switches to the
        /// fixed extended namespace and leaves out AppManagementID.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves header and body null, so MakeXmlEnvelope later builds both from the fields, which
        /// stay null or zero until the properties are set.
        /// </summary>
        public OpenAPISoapEnvelope()
            : this(null, null)
        {
        }

        /// <summary>
        /// Uses the given header and body as they are. The name, version and login fields stay
        /// unset, so they only matter if header or body is null.
        /// </summary>
        public OpenAPISoapEnvelope(OpenAPISoapHeader header, OpenAPISoapBody body)
        {
            this.m_Header = header;
            this.m_Body = body;
        }

        /// <summary>
        /// Stores the values that MakeXmlEnvelope later hands to a new OpenAPISoapHeader and
        /// OpenAPISoapBody; nothing is built here.
        /// </summary>
        public OpenAPISoapEnvelope(string openAPIName,
                                    ExVersion openAPIVer,
                                    int applicationID,
                                    string userName,
                                    string password,
                                    int appManagementID,
                                    FunctionVersion functionVersion,
                                    XmlDocument Parameters)
        {
            this.m_OpenAPIName = openAPIName;
            this.m_OpenAPIVer = openAPIVer;
            this.m_ApplicationID = applicationID;
            this.m_UserName = userName;
            this.m_Password = password;
            this.m_AppManagementID = appManagementID;
            this.m_FunctionVersion = functionVersion;

            this.m_Parameters = Parameters;
        }
        #endregion

        #region Property

        public string OpenAPIName
        {
            get
            {
                return m_OpenAPIName;
            }
            set
            {
                m_OpenAPIName = value;
            }
        }
        public ExVersion OpenAPIVer
        {
            get
            {
                return m_OpenAPIVer;
            }
            set
            {
                m_OpenAPIVer = value;
            }
        }
        public int ApplicationID
        {
            get
            {
                return m_ApplicationID;
            }
            set
            {
                m_ApplicationID = value;
            }
        }

        public int AppManagementID
        {
            get
            {
                return m_AppManagementID;
            }
            set
            {
                m_AppManagementID = value;
            }
        }

        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }

        /// <summary>
        /// SOAP Header
        /// </summary>
        public OpenAPISoapHeader SoapHeader
        {
            get
            {
                return m_Header;
            }
            // A header set here is used as is by MakeXmlEnvelope, which still calls its
            // MakeXmlHeader, so the envelope's own name, version and login fields are ignored for
            // it.
            set
            {
                m_Header = value;
            }
        }
        /// <summary>
        /// SOAP Body
        /// </summary>
        public OpenAPISoapBody SoapBody
        {
            get
            {
                return m_Body;
            }
            // The parameterless MakeXmlEnvelope keeps a body set here. The other overload only
            // takes its OpenAPIName and OpenAPIVer and builds a fresh body.
            set
            {
                m_Body = value;
            }
        }

        public XmlDocument Parameters
        {
            get
            {
                return m_Parameters;
            }
            set
            {
                // Read only when the parameterless MakeXmlEnvelope creates a new body, so changing
                // it after a body exists has no effect on later envelopes.
                m_Parameters = value;
            }
        }

        /// <summary>
        /// About FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Create a SOAP Envelope
        /// </summary>
        /// <param name="Parameters">Value to be set in Body</param>
        public void MakeXmlEnvelope(XmlDocument Parameters)
        {
            // Unlike the parameterless overload, this one replaces m_Body on every call with a
            // body built from the Parameters argument, so a preset body only supplies its name and
            // version. Any failure, including those thrown inside the header and body builders, is
            // rethrown as an SdkException with the original as inner exception.
            try
            {
                string stHeader = "";

                // The header is created from the fields only on the first call; later calls reuse
                // it, so changing UserName, Password or the other envelope properties afterwards
                // does not reach the header.
                if (m_Header == null)
                {
                    m_Header = new OpenAPISoapHeader(m_OpenAPIName,
                                                       m_OpenAPIVer,
                                                       m_ApplicationID,
                                                       m_UserName,
                                                       m_Password,
                                                       m_AppManagementID,
                                                       m_FunctionVersion);
                }

                // Rebuilds the header document on every call and replaces whatever XmlHeader held,
                // so setting XmlHeader directly has no effect on the envelope.
                m_Header.MakeXmlHeader();

                /* Merge the split XmlDocument */
                if (m_Header.XmlHeader != null)
                {
                    // A document parsed from text with an XML declaration has the declaration as
                    // its first child and the root element as the next sibling. Taking that
                    // sibling's OuterXml leaves out the declaration, which cannot appear inside
                    // the envelope.
                    if (m_Header.XmlHeader.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if (m_Header.XmlHeader.FirstChild != null)
                        {
                            stHeader = m_Header.XmlHeader.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        stHeader = m_Header.XmlHeader.OuterXml;
                    }
                }

                // Only a root written exactly as <Header> with no attributes passes. An empty
                // stHeader, left when XmlHeader is null, makes Substring throw, which ends in the
                // same wrapped SdkException.
                if (stHeader.Substring(0, 8) == "<Header>")
                {
                    // Strips the 9-character closing </Header> and then only the leading '<', so
                    // <Header><x/></Header> becomes Header><x/>, ready for the prefix added below.
                    stHeader = stHeader.Remove(stHeader.Length - 9, 9);
                    stHeader = stHeader.Remove(0, 1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }

                // Gives <SOAP-ENV:Header><x/></SOAP-ENV:Header>, renaming the element without
                // touching its content.
                stHeader = "<SOAP-ENV:" + stHeader + "</SOAP-ENV:Header>";

                /* Create a SOAP Body */

                string stBody = "";

                // Both branches build a new body from the Parameters argument. A null m_Body takes
                // name and version from the envelope fields, an existing one from its own
                // properties.
                if (m_Body == null)
                {
                    m_Body = new OpenAPISoapBody(m_OpenAPIName, m_OpenAPIVer, Parameters,
                        null, null, m_FunctionVersion);
                }
                else
                {
                    m_Body = new OpenAPISoapBody(m_Body.OpenAPIName, m_Body.OpenAPIVer, Parameters,
                        null, null, m_FunctionVersion);
                }

                // After this call the code expects m_Body.Parameters to hold a document whose root
                // serializes as <Body>, and it handles that root the same way as the header.
                m_Body.MakeXmlBody();

                /* Merge the split XmlDocument */

                if (m_Body.Parameters != null)
                {
                    if (m_Body.Parameters.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if (m_Body.Parameters.FirstChild != null)
                        {
                            stBody = m_Body.Parameters.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        stBody = m_Body.Parameters.OuterXml;
                    }
                }
                // <Body> is 6 characters and </Body> is 7, so the same trimming as for the header
                // turns <Body><y/></Body> into <SOAP-ENV:Body><y/></SOAP-ENV:Body>.
                if (stBody.Substring(0, 6) == "<Body>")
                {
                    stBody = stBody.Remove(stBody.Length - 7, 7);
                    stBody = stBody.Remove(0, 1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }

                stBody = "<SOAP-ENV:" + stBody + "</SOAP-ENV:Body>";

                /* Merge SOAP Header & SOAP Body */

                this.m_XmlEnvelope = new XmlDocument();
                // With XmlResolver set to null the parser fetches no external resources.
                // PreserveWhitespace keeps the text exactly as it was joined.
                this.m_XmlEnvelope.XmlResolver = null;
                this.m_XmlEnvelope.PreserveWhitespace = true;
                this.m_XmlEnvelope.LoadXml(OpenAPISoapEnvelope.SOAP_ENV_START + stHeader + stBody + OpenAPISoapEnvelope.SOAP_ENV_END);
            }
            catch (Exception e)
            {
                throw new SdkException("MakeXmlHeader", e);
            }
        }


        /// <summary>
        /// Create a SOAP Envelope
        /// </summary>
        public void MakeXmlEnvelope()
        {
            // Same steps as the overload above, except that an existing m_Body is reused
            // unchanged. A new body is built from m_Parameters only when none exists.
            try
            {
                string stHeader = "";

                if (m_Header == null)
                {
                    m_Header = new OpenAPISoapHeader(m_OpenAPIName,
                                                       m_OpenAPIVer,
                                                       m_ApplicationID,
                                                       m_UserName,
                                                       m_Password,
                                                       m_AppManagementID,
                                                       m_FunctionVersion);
                }

                m_Header.MakeXmlHeader();

                /* Merge the split XmlDocument */
                if (m_Header.XmlHeader != null)
                {
                    if (m_Header.XmlHeader.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if (m_Header.XmlHeader.FirstChild != null)
                        {
                            stHeader = m_Header.XmlHeader.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        stHeader = m_Header.XmlHeader.OuterXml;
                    }
                }

                if (stHeader.Substring(0, 8) == "<Header>")
                {
                    stHeader = stHeader.Remove(stHeader.Length - 9, 9);
                    stHeader = stHeader.Remove(0, 1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }

                stHeader = "<SOAP-ENV:" + stHeader + "</SOAP-ENV:Header>";

                /* Create a SOAP Body */

                string stBody = "";

                if (m_Body == null)
                {
                    m_Body = new OpenAPISoapBody(m_OpenAPIName, m_OpenAPIVer, m_Parameters,
                        null, null, m_FunctionVersion);
                }

                m_Body.MakeXmlBody();

                /* Merge the split XmlDocument */

                if (m_Body.Parameters != null)
                {
                    if (m_Body.Parameters.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if (m_Body.Parameters.FirstChild != null)
                        {
                            stBody = m_Body.Parameters.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        stBody = m_Body.Parameters.OuterXml;
                    }
                }

                if (stBody.Substring(0, 6) == "<Body>")
                {
                    stBody = stBody.Remove(stBody.Length - 7, 7);
                    stBody = stBody.Remove(0, 1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }

                stBody = "<SOAP-ENV:" + stBody + "</SOAP-ENV:Body>";

                /* Merge SOAP Header & SOAP Body */

                this.m_XmlEnvelope = new XmlDocument();
                this.m_XmlEnvelope.XmlResolver = null;
                this.m_XmlEnvelope.PreserveWhitespace = true;
                this.m_XmlEnvelope.LoadXml(OpenAPISoapEnvelope.SOAP_ENV_START + stHeader + stBody + OpenAPISoapEnvelope.SOAP_ENV_END);

            }
            catch (Exception e)
            {
                throw new SdkException("MakeXmlHeader", e);
            }
        }

        /// <summary>
        /// Get a byte array to send as SOAP Message
        /// </summary>
        /// <returns>byte array</returns>
        public byte[] GetByteSoapMessage()
        {
            // Returns the root element as UTF-8 bytes, without any XML declaration. An envelope
            // built by MakeXmlEnvelope has no declaration and takes the else branch; one loaded by
            // SetSoapMessage may have one. Null comes back when no envelope exists yet.
            try
            {
                /* Create OuterXml */

                if (m_XmlEnvelope != null)
                {
                    if (m_XmlEnvelope.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if (m_XmlEnvelope.FirstChild != null && m_XmlEnvelope.FirstChild.NextSibling != null)
                        {
                            // DocumentElement is used rather than NextSibling, so a whitespace or
                            // comment node kept between the declaration and the root is skipped.
                            return Encoding.UTF8.GetBytes(m_XmlEnvelope.DocumentElement.OuterXml);
                        }
                    }
                    else
                    {
                        return Encoding.UTF8.GetBytes(m_XmlEnvelope.OuterXml);
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                throw new SdkException("GetByteSoapMessage", e);
            }
        }

        /// <summary>
        /// Get the SOAP Message as a string for debugging
        /// </summary>
        /// <returns>string</returns>
        public string GetStringSoapMessage()
        {
            /* Create OuterXml */

            if (m_XmlEnvelope != null)
            {
                // Same selection as GetByteSoapMessage, but it returns text. With no try block
                // here, an envelope whose InnerXml is under five characters raises Substring's own
                // exception instead of an SdkException.
                if (m_XmlEnvelope.InnerXml.Substring(0, 5) == "<?xml")
                {
                    if (m_XmlEnvelope.FirstChild != null && m_XmlEnvelope.FirstChild.NextSibling != null)
                    {
                        return m_XmlEnvelope.DocumentElement.OuterXml;
                    }
                }
                else
                {
                    return m_XmlEnvelope.OuterXml;
                }
            }
            return null;
        }

        public XmlDocument GetXmlSoapMessage()
        {
            try
            {
                // Returns the stored document itself, so changes made through it show up in later
                // GetByteSoapMessage and GetStringSoapMessage results.
                return m_XmlEnvelope;
            }
            catch (Exception e)
            {
                throw new SdkException("GetXmlSoapMessage", e);
            }
        }


        public void SetSoapMessage(byte[] SoapMsg)
        {
            try
            {
                // A null array is ignored and the current envelope stays in place. Otherwise the
                // bytes are decoded as UTF-8 and parsed with the same resolver and whitespace
                // settings as a built envelope, replacing it.
                if (SoapMsg != null)
                {
                    this.m_XmlEnvelope = new XmlDocument();
                    this.m_XmlEnvelope.XmlResolver = null;
                    this.m_XmlEnvelope.PreserveWhitespace = true;
                    this.m_XmlEnvelope.LoadXml(Encoding.UTF8.GetString(SoapMsg));
                }
            }
            catch (Exception e)
            {
                throw new SdkException("SetSoapMessage", e);
            }
        }
 

        #endregion
    }
}
