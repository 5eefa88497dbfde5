/*
 * Adds four elements that XmlSerializer writes in a fixed sequence and one stream that is kept out
 * of the XML. All five are plain reference holders: their setters store what they are given, with
 * no copying or checks.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// The rest of DevReqExtAuthenticate: the members of the authentication-device login
    /// (function versions 4.9 and up, and 2.x).
    /// </summary>
    public partial class DevReqExtAuthenticate
    {
        private AuthenticationDevice m_AuthenticationDevice;
        private string m_FileName;
        private string m_theSignedForm;
        private ExtUserAttributeInfo m_ExtUserAttributeInfo;
        /// <summary>
        /// The class only holds this reference and never opens, reads, rewinds or disposes the
        /// stream, so the caller keeps ownership and must keep it usable until it is consumed.
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// AuthenticationDevice要素設定/取得アクセサメソッド
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public AuthenticationDevice AuthenticationDevice
        {
            // XmlSerializer writes elements in ascending Order, so these four follow any member of
            // the class with a lower value; once Order is set on one member, XmlSerializer
            // requires it on every serialized element member of the class.
            get { return this.m_AuthenticationDevice; }
            set { this.m_AuthenticationDevice = value; }
        }

        /// <summary>
        /// FileName要素設定/取得アクセサメソッド
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string FileName
        {
            get { return this.m_FileName; }
            set { this.m_FileName = value; }
        }

        /// <summary>
        /// theSignedForm要素設定/取得アクセサメソッド
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string theSignedForm
        {
            get { return this.m_theSignedForm; }
            set { this.m_theSignedForm = value; }
        }

        /// <summary>
        /// ExtUserAttributeInfo要素設定/取得アクセサメソッド
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public ExtUserAttributeInfo ExtUserAttributeInfo
        {
            get { return this.m_ExtUserAttributeInfo; }
            set { this.m_ExtUserAttributeInfo = value; }
        }

        /// <summary>
        /// 添付ファイル（メッセージの添付部分。XMLには含まれない）
        /// </summary>
        [XmlIgnore]
        public Stream FileStream
        {
            get { return this.m_FileStream; }
            set { this.m_FileStream = value; }
        }
    }
}
