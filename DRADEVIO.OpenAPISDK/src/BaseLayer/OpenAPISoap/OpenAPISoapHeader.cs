/*
 * Builds the header part of an OpenAPI SOAP request as an XmlDocument whose root is a plain Header
 * element wrapping a namespaced message header. MakeXmlHeader picks the element name from the
 * prefix of OpenAPIName through GetMessageType. It chooses a versioned or extended namespace by
 * whether a FunctionVersion is set, escapes the user name and password with
 * XMLEscapeCharacterEncoding, and parses the result into XmlHeader. XmlHeader and GetHeader stay
 * null until MakeXmlHeader has run, and each call replaces the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// Values are only read when MakeXmlHeader runs, so properties changed between calls are picked
    /// up by the next call.
    /// </summary>
    public class OpenAPISoapHeader
    {

        #region Field

        private string m_OpenAPIName;
        private ExVersion m_OpenAPIVer;
        private int m_ApplicationID;
        private string m_UserName;
        private string m_Password;
        private int m_AppManagementID;


        // xml
        private XmlDocument m_XmlHeader;

        /// <summary>
        /// Only its presence is checked here. A non-null value selects the ExtOpenAPI namespace and
        /// leaves out AppManagementID.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        #endregion

        #region Constructor

        public OpenAPISoapHeader()
        {
        }

        public OpenAPISoapHeader(string openAPIName,
                                    ExVersion openAPIVer,
                                    int applicationID,
                                    string userName,
                                    string password,
                                    int appManagementID,
                                    FunctionVersion functionVersion)
        {
            this.m_OpenAPIName = openAPIName;
            this.m_OpenAPIVer = openAPIVer;
            this.m_ApplicationID = applicationID;
            this.m_UserName = userName;
            this.m_Password = password;
            this.m_AppManagementID = appManagementID;
            this.m_FunctionVersion = functionVersion;
        }

        #endregion


        #region Method
        /// <summary>
        /// Create a SOAP Header
        /// </summary>
        public void MakeXmlHeader()
        {
            // Every exception in this block, including the SdkException for an unknown name from
            // the switch, is caught and rethrown as SdkException("MakeXmlHeader"). Callers
            // therefore see an unknown name only as the inner exception.
            try
            {
                string strMessageType = null;
                // The enum value is turned back into the same six-letter prefix, so an OpenAPIName
                // starting with DevRes gives the element me:DevResHeader.
                switch (GetMessageType())
                {
                    case MessageType.AppReq:
                        strMessageType = "AppReq";
                        break;
                    case MessageType.AppRes:
                        strMessageType = "AppRes";
                        break;
                    case MessageType.DevReq:
                        strMessageType = "DevReq";
                        break;
                    case MessageType.DevRes:
                        strMessageType = "DevRes";
                        break;
                    case MessageType.DevRpt:
                        strMessageType = "DevRpt";
                        break;
                    case MessageType.IgcReq:
                        strMessageType = "IgcReq";
                        break;
                    case MessageType.IgcRes:
                        strMessageType = "IgcRes";
                        break;

                    // Unkown, returned for a null name or one with none of the seven prefixes,
                    // ends up here.
                    default:
                        throw new SdkException("MakeXmlHeader Unknown OpenAPI-Name");
                }

                /* Create a XML Document */

                string stxml = "";
                // The declaration makes the loaded document's first child an XmlDeclaration and
                // its Header element the next sibling, the layout that GetHeader and
                // OpenAPISoapEnvelope read.
                stxml += "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

                // The root is written as a bare <Header> because OpenAPISoapEnvelope checks for
                // exactly that string before renaming it to SOAP-ENV:Header.
                stxml += "<Header>";

                if (m_FunctionVersion == null)
                {
                    // A missing version is replaced by 0.0 and stored in the field, so OpenAPIVer
                    // returns that object afterwards. This happens only when FunctionVersion is
                    // null.
                    if (m_OpenAPIVer == null)
                    {
                        m_OpenAPIVer = new ExVersion();
                        m_OpenAPIVer.Major = 0;
                        m_OpenAPIVer.Minor = 0;
                    }
                    // For version 2.1 the namespace ends in OpenAPI-2-1, and the me prefix is
                    // declared on this element itself.
                    stxml += "<me:" + strMessageType + "Header xmlns:me=\"http://www.dradevio.com/Header/OpenAPI-" + Convert.ToString(m_OpenAPIVer.Major) + "-" + Convert.ToString(m_OpenAPIVer.Minor) + "\">";
                }
                else
                {
                    stxml += "<me:" + strMessageType + "Header xmlns:me=\"http://www.dradevio.com/Header/ExtOpenAPI\">";
                }
                // xmlns="" explicitly puts each child in no namespace. A null UserName or Password
                // comes back null from the escaper and concatenates as an empty element.
                stxml += "<ApplicationID xmlns=\"\">" + Convert.ToString(this.m_ApplicationID) + "</ApplicationID>";
                stxml += "<UserName xmlns=\"\">" + XMLEscapeCharacterEncoding(this.m_UserName) + "</UserName>";
                stxml += "<Password xmlns=\"\">" + XMLEscapeCharacterEncoding(this.m_Password) + "</Password>";
                // The version is written again here as plain numbers, in both namespace branches.
                stxml += "<Version xmlns=\"\"><Major>" + Convert.ToString(this.m_OpenAPIVer.Major) + "</Major><Minor>" + Convert.ToString(this.m_OpenAPIVer.Minor) + "</Minor></Version>";
                // AppManagementID is only sent with the versioned namespace.
                if (m_FunctionVersion == null)
                {
                    stxml += "<AppManagementID xmlns=\"\">" + Convert.ToString(this.m_AppManagementID) + "</AppManagementID>";
                }

                stxml += "</me:" + strMessageType + "Header>";
                stxml += "</Header>";

                m_XmlHeader = new XmlDocument();
                m_XmlHeader.XmlResolver = null;
                m_XmlHeader.PreserveWhitespace = true;
                m_XmlHeader.LoadXml(stxml);
            }
            catch (Exception e)
            {
                throw new SdkException("MakeXmlHeader", e);
            }
        }

        /// <summary>
        /// Get a textarray contining a Soap header
        /// </summary>
        /// <returns>byte[]</returns>
        public  byte[] GetHeader()
        {
            // Returns the Header element as UTF-8 bytes without the declaration, or null when
            // MakeXmlHeader has not run yet. It takes the node right after the declaration, not
            // DocumentElement.
            try
            {
                if (this.m_XmlHeader != null)
                {
                    if (this.m_XmlHeader.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if (m_XmlHeader.FirstChild != null && m_XmlHeader.FirstChild.NextSibling != null)
                        {
                            return Encoding.UTF8.GetBytes(this.m_XmlHeader.FirstChild.NextSibling.OuterXml);
                        }
                    }
                    else
                    {
                        return Encoding.UTF8.GetBytes(this.m_XmlHeader.OuterXml);
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                throw new SdkException("GetHeader", e);
            }
        }

        /// <summary>
        /// Get the Messagetype from OpenAPIName
        /// </summary>
        /// <returns>MessageType</returns>
        private MessageType GetMessageType()
        {

            // Unkown is the result for a null name or a name with none of the prefixes below.
            MessageType type = MessageType.Unkown;

            if (this.m_OpenAPIName != null)
            {
                // The seven prefixes all differ within their six characters, so at most one test
                // can match and the order of the tests does not change the result. StartsWith is
                // case-sensitive, so a name starting with appreq matches none.
                if (this.m_OpenAPIName.StartsWith("AppReq"))
                {
                    type = MessageType.AppReq;
                }
                else if (this.m_OpenAPIName.StartsWith("AppRes"))
                {
                    type = MessageType.AppRes;
                }
                else if (this.m_OpenAPIName.StartsWith("DevReq"))
                {
                    type = MessageType.DevReq;
                }
                else if (this.m_OpenAPIName.StartsWith("DevRes"))
                {
                    type = MessageType.DevRes;
                }
                else if (this.m_OpenAPIName.StartsWith("DevRpt"))
                {
                    type = MessageType.DevRpt;
                }
                else if (this.m_OpenAPIName.StartsWith("IgcReq"))
                {
                    type = MessageType.IgcReq;
                }
                else if (this.m_OpenAPIName.StartsWith("IgcRes"))
                {
                    type = MessageType.IgcRes;
                }
            }

            return type;
        }

        /// <summary>
        /// Convert character string to character string for XML escape character.
        /// </summary>
        /// <param name="input">The character string which should be converted</param>
        /// <returns>Character string converted</returns>
        private  string XMLEscapeCharacterEncoding(string input)
        {
            try
            {
                // Null and empty input are returned unchanged.
                string output = input;

                //Set of a character for division and the translated character
                Dictionary<string, string> Escapechardict = new Dictionary<string, string>{
            {"&","&amp;"},
            {"\"","&quot;"},
            {"'","&apos;"},
            {"<","&lt;"},
            {">","&gt;"},
            };
                if (!String.IsNullOrEmpty(output))
                {
                    // & must be replaced first, or the & in the later replacements is escaped
                    // again, so < would end as &amp;lt;. This relies on the dictionary yielding
                    // keys in the order they were added. Example: a<b&c becomes a&lt;b&amp;c.
                    foreach (string targetstr in Escapechardict.Keys)
                    {
                        // None of the five keys is a regex metacharacter, so each pattern matches
                        // its character literally and Replace swaps every occurrence.
                        Regex regex = new Regex(targetstr);
                        output = regex.Replace(output, Escapechardict[targetstr]);
                    }
                }
                return output;

            }
            catch (Exception e)
            {
                throw new SdkException("XMLEscapeCharacterEncoding", e);
            }


        }
        #endregion
        #region Property

        /// <summary>
        /// ApplicationID
        /// </summary>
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

        /// <summary>
        /// OpenAPIName
        /// </summary>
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
        /// Whatever is set here, the next MakeXmlHeader call replaces it.
        /// </summary>
        public XmlDocument XmlHeader
        {
            get
            {
                return this.m_XmlHeader;
            }
            set
            {
                this.m_XmlHeader = value;
            }
        }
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

        /// <summary>
        /// Unkown is the zero default; MakeXmlHeader has no case for it and throws.
        /// </summary>
        private enum MessageType
        {
            Unkown = 0,
            AppReq = 1,
            AppRes = 2,
            DevReq = 3,
            DevRes = 4,
            DevRpt = 5,
            IgcReq = 6,
            IgcRes = 7,
        }

    }
}
