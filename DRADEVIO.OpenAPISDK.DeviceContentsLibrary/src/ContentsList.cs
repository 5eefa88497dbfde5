/*
 * Turns a lowercase XML contents listing into a ContentsList and back through DataModelsBase.
 * Deserializing first renames the tags to this model's property names. The listing holds a
 * version, a free-space count and one ContentsProperty per file entry.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    public class ContentsList : DataModelsBase
    {
        #region [MEMBER VARIABLES]
        private const string XMLVERSIONANDENCODINGTAG = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        private string	m_version;
        private uint	m_freeSpace;
        private ContentsProperty[]	m_resourcePropertyList;
        #endregion

        #region [PROPERTIES]
        public string Version
        {
            get { return this.m_version; }
            set { this.m_version = value; }
        }

        public uint FreeSpace
        {
            get { return this.m_freeSpace; }
            set { this.m_freeSpace = value; }
        }

        public ContentsProperty[] ContentsPropertyList
        {
            get { return this.m_resourcePropertyList; }
            set { this.m_resourcePropertyList = value; }
        }
        #endregion

        #region [CONSTRUCTOR]
        public ContentsList()
        {
        }
        #endregion

        #region [METHODS]
        public string XmlSerialize()
        {
            try
            {
                return base.XmlSerialize();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Hides the inherited XmlDeserialize so callers get a typed ContentsList. The tag renaming
        /// runs first so that the element names equal the property names.
        /// </summary>
        public new ContentsList XmlDeserialize(string s)
        {
            try
            {
                s = ChangeXMLTagName(s);
                return (ContentsList)base.XmlDeserialize(s);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        private string ChangeXMLTagName(string s)
        {
            try
            {
                s = s.Replace("<response>", "<ContentsList>");
                s = s.Replace("version>", "Version>");
                s = s.Replace("<freespace>", "<FreeSpace>");
                // The closing freespace tag also opens the array wrapper, and the closing response
                // tag shuts it, so the file entries land inside ContentsPropertyList.
                s = s.Replace("</freespace>", "</FreeSpace><ContentsPropertyList>");
                s = s.Replace("file>", "ContentsProperty>");
                s = s.Replace("name>", "Name>");
                s = s.Replace("size>", "Size>");
                s = s.Replace("modified>", "ModifiedDate>");
                s = s.Replace("</response>", "</ContentsPropertyList></ContentsList>");

                // Loading the rewritten text throws XmlException unless it is well-formed. With no
                // resolver, external references are not fetched, and InnerXml returns the reparsed
                // markup.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(s);

                return doc.InnerXml;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion
    }
}
