/*
 * Holds an OpenAPI request's name, version, parameter XML, attachment file details and function
 * version, and turns the parameter XML into a SOAP Body element. MakeXmlBody rebuilds the
 * parameters from CreateBodyParameter, which wraps the request element in Body. That method sets
 * the element's namespace from the OpenAPI version, or, when a FunctionVersion is present,
 * rebuilds the element under prefix m in a separate fixed namespace. GetBody then returns that
 * Body element as UTF-8 bytes without the XML declaration, so MakeXmlBody has to run first for the
 * bytes to carry these changes. Failures in either step are wrapped in SdkException.
 */
using System;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.SdkException;


namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    public class OpenAPISoapBody
    {
        #region field

        /// <summary>
        /// OpenAPI名
        /// </summary>
        private String m_OpenAPIName;
        /// <summary>
        /// OpenAPIバージョン
        /// </summary>
        private ExVersion m_OpenAPIVer;
        /// <summary>
        /// Body部パラメータ
        /// </summary>
        private XmlDocument m_Parameters;
        /// <summary>
        /// 添付ファイル名
        /// </summary>
        private String m_AttachFilename;
        /// <summary>
        /// 添付ファイルパス
        /// </summary>
        private String m_AttachFilePath;
        /// <summary>
        /// 機能バージョン情報
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        #endregion


        #region constructor

        /// <summary>
        /// All fields start null; MakeXmlBody then yields a document holding an empty Body, which
        /// GetBody returns as &lt;Body&gt;&lt;/Body&gt;.
        /// </summary>
        public OpenAPISoapBody()
            :this(null, null, null, null, null, null)
        {
        }

        public OpenAPISoapBody(String openAPIName, ExVersion openAPIVer, XmlDocument parameters, String attachFilename, String attachFilePath, FunctionVersion functionVersion)
        {
            m_OpenAPIName = openAPIName;
            m_OpenAPIVer = openAPIVer;
            m_Parameters = parameters;
            m_AttachFilename = attachFilename;
            m_AttachFilePath = attachFilePath;
            m_FunctionVersion = functionVersion;
        }
        #endregion

        /// <summary>
        /// Has an empty body; being virtual, a derived class may override it.
        /// </summary>
        public virtual void Dispose()
        {
        }


        #region public method

        /// <summary>
        /// OPENAPI名
        /// </summary>
        public string OpenAPIName
        {
            get { return m_OpenAPIName; }
            set { m_OpenAPIName = value; }
        }

        public string AttachFilePath
        {
            get { return m_AttachFilePath; }
            set { m_AttachFilePath = value; }
        }

        /// <summary>
        /// OpenAPIバージョン
        /// </summary>
        public ExVersion OpenAPIVer
        {
            get { return m_OpenAPIVer; }
            set { m_OpenAPIVer = value; }
        }
        /// <summary>
        /// Bodyパラメータ
        /// </summary>
        public XmlDocument Parameters
        {
            get { return m_Parameters; }
            set { m_Parameters = value; }
        }

        /// <summary>
        /// SOAPメッセージを作成する
        /// </summary>
        public void MakeXmlBody()
        {
            try
            {
                string bodyData = "";

                if (m_Parameters != null)
                {
                    // A document whose markup starts with an XML declaration is processed from the
                    // node after it. InnerXml shorter than 5 characters, as for an empty document,
                    // makes Substring throw, and the catch wraps that exception.
                    if (m_Parameters.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        // XML宣言付きの場合は、宣言の次のノードからBody部を作成する
                        if (m_Parameters.FirstChild != null && m_Parameters.FirstChild.NextSibling != null)
                        {
                            bodyData = CreateBodyParameter(m_Parameters.FirstChild.NextSibling, m_OpenAPIVer, m_FunctionVersion);
                        }
                    }
                    else
                    {
                        bodyData = CreateBodyParameter(m_Parameters, m_OpenAPIVer, m_FunctionVersion);
                    }
                }
                // When the first attempt gave nothing, for instance a declaration with no
                // following node, the whole document is passed. Null parameters produce the empty
                // Body document.
                if (bodyData == null || bodyData == "")
                {
                    // パラメータDOM取得
                    bodyData = CreateBodyParameter(m_Parameters, m_OpenAPIVer, m_FunctionVersion);
                }

                // パラメータDOMを生成する
                m_Parameters = new XmlDocument();
                // With no resolver, external references in the text are not fetched, and
                // PreserveWhitespace keeps whitespace text nodes. The generated text always starts
                // with a declaration, so GetBody takes its declaration branch afterwards.
                m_Parameters.XmlResolver = null;
                m_Parameters.PreserveWhitespace = true;
                m_Parameters.LoadXml(bodyData);
            }
            catch (Exception e)
            {
                throw new SdkException("MakeXmlBody", e);
            }
        }

        /// <summary>
        /// 本体取得
        /// </summary>
        /// <returns>本文部分</returns>
        public byte[] GetBody()
        {
            try
            {
                if (m_Parameters != null)
                {
                    // Returns the node after the declaration as UTF-8 without a byte order mark.
                    // Null comes back when the parameters are null or the declaration has no
                    // following node.
                    if (m_Parameters.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        // XML宣言付きの場合は、宣言の次のノードを返す
                        if (m_Parameters.FirstChild != null && m_Parameters.FirstChild.NextSibling != null)
                        {
                            return System.Text.Encoding.UTF8.GetBytes(m_Parameters.FirstChild.NextSibling.OuterXml);
                        }
                    }
                    else
                    {
                        return System.Text.Encoding.UTF8.GetBytes(m_Parameters.OuterXml);
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                throw new SdkException("GetBody", e);
            }
        }

        #endregion


        #region private method

        /// <summary>
        /// Body部作成
        /// </summary>
        /// <param name="xn"></param>
        /// <param name="openAPIVer"></param>
        /// <param name="funcVer"></param>
        /// <returns></returns>
        private String CreateBodyParameter(XmlNode xn, ExVersion openAPIVer, FunctionVersion funcVer)
        {
            try
            {
                // A null node yields an XML declaration followed by an empty Body element.
                if (xn == null)
                {
                    return "<?xml version=\"1.0\" encoding=\"utf-8\"?><Body></Body>";
                }

                // Without a version, the namespace built below ends in OpenAPI-0-0.
                if (openAPIVer == null)
                {
                    openAPIVer = new ExVersion();
                    openAPIVer.Major = 0;
                    openAPIVer.Minor = 0;
                }

                XmlNode xn2 = null;
                // Only an XmlDocument has a null OwnerDocument, so a document whose first child is
                // Body is entered at that element.
                if (xn.OwnerDocument == null && xn.FirstChild != null && xn.FirstChild.LocalName == "Body")
                {
                    xn = xn.FirstChild;
                }
                // Inside Body, the first child is the request element; any other node is taken as
                // the request element itself.
                if (xn.LocalName == "Body")
                {
                    xn2 = xn.FirstChild;
                }
                else
                {
                    xn2 = xn;
                }

                if (xn2 != null)
                {
                    // If the request node is still a document, its first child is used instead.
                    if (xn2.OwnerDocument == null && xn2.FirstChild != null)
                    {
                        xn2 = xn2.FirstChild;
                    }
                    bool nsFlag = false;
                    XmlAttributeCollection xc = xn2.Attributes;
                    if (xc != null)
                    {
                        for (int i = 0; i < xc.Count; i++)
                        {
                            string name = xc.Item(i).Name;
                            Regex reg1 = new Regex(@"^xmlns:[^:=>]*");
                            // The declaration that counts is the default xmlns or the one binding
                            // the element's own prefix, such as xmlns:p on <p:Req>; declarations
                            // of other prefixes are left alone. Its value is rewritten only when
                            // no FunctionVersion is set.
                            if (name == "xmlns" || (reg1.IsMatch(name) && name == "xmlns:" + xn2.Prefix))
                            {
                                nsFlag = true;
                                if (funcVer == null)
                                {
                                    // The value is a fixed base followed by Major and Minor joined
                                    // by hyphens, so version 2.1 ends in OpenAPI-2-1.
                                    xc.Item(i).Value = "http://www.dradevio.example/service/OpenAPI-" + Convert.ToString(openAPIVer.Major) + "-" + Convert.ToString(openAPIVer.Minor);
                                }
                            }
                        }
                    }
                    // Without such a declaration a default xmlns is added; when a FunctionVersion
                    // is set, it keeps an empty value.
                    if (!nsFlag)
                    {
                        XmlAttribute xa = xn2.OwnerDocument.CreateAttribute("xmlns");
                        if (funcVer == null)
                        {
                            xa.Value = "http://www.dradevio.example/service/OpenAPI-" + Convert.ToString(openAPIVer.Major) + "-" + Convert.ToString(openAPIVer.Minor);
                        }
                        xc.Append(xa);
                    }

                    if (funcVer != null)
                    {
                        //ユーザーコネクターパラメータ作成
                        var nameSpace = "http://www.dradevio.com/service/ExtOpenAPI";

                        var xdoc = new XmlDocument();
                        xdoc.XmlResolver = null;

                        // The request is rebuilt as an element with prefix m in a fixed namespace.
                        // It keeps the local name and inner XML but none of the original
                        // attributes, including the xmlns set above.
                        var newNode = xdoc.CreateElement("m", xn2.LocalName, nameSpace);
                        xdoc.AppendChild(newNode);

                        xdoc.FirstChild.InnerXml = xn2.InnerXml;
                        xn2 = xdoc.FirstChild;
                    }
                }

                // When the Body element has no child, xn2 is null here, and the resulting
                // NullReferenceException is wrapped in SdkException.
                string outerXml = xn2.OuterXml;
                string bodyXml = "";

                // The result is wrapped in Body unless its markup starts with exactly <Body>, and
                // is always preceded by a UTF-8 XML declaration. Markup shorter than 6 characters
                // makes Substring throw.
                if (outerXml.Substring(0, 6) != "<Body>")
                {
                    bodyXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Body>" + outerXml + "</Body>";
                }
                else
                {
                    bodyXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + outerXml;
                }


                return bodyXml;
            }
            catch (Exception e)
            {
                throw new SdkException("CreateBodyParameter", e);
            }
        }

        #endregion

    }
}
