using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// One IPP printer URI of the device.
    /// </summary>
    public class PrinterUri
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Index;
        private string m_Uri;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public PrinterUri()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public PrinterUri Clone()
        {
            PrinterUri copied = new PrinterUri();
            copied.Index = m_Index;
            copied.Uri = m_Uri;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(PrinterUri obj)
        {
            if (obj != null)
            {
                if ((m_Index == null && obj.Index != null) || (m_Index != null && obj.Index == null))
                {
                    return false;
                }
                else if (m_Index != null && obj.Index != null)
                {
                    if (!obj.Index.Equals(m_Index))
                    {
                        return false;
                    }
                }
                if ((m_Uri == null && obj.Uri != null) || (m_Uri != null && obj.Uri == null))
                {
                    return false;
                }
                else if (m_Uri != null && obj.Uri != null)
                {
                    if (!obj.Uri.Equals(m_Uri))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Index
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        /// <summary>
        /// Uri
        /// </summary>
        public string Uri
        {
            get { return m_Uri; }
            set { m_Uri = value; }
        }
    }
}
