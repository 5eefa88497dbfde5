using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS
{
    /// <summary>
    /// Condition for the items to return.
    /// </summary>
    public class ObtainCondition
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Keyword;
        private string m_Start;
        private string m_Length;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ObtainCondition()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ObtainCondition Clone()
        {
            ObtainCondition copied = new ObtainCondition();
            copied.Keyword = m_Keyword;
            copied.Start = m_Start;
            copied.Length = m_Length;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ObtainCondition obj)
        {
            if (obj != null)
            {
                if ((m_Keyword == null && obj.Keyword != null) || (m_Keyword != null && obj.Keyword == null))
                {
                    return false;
                }
                else if (m_Keyword != null && obj.Keyword != null)
                {
                    if (!obj.Keyword.Equals(m_Keyword))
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
        /// Keyword
        /// </summary>
        public string Keyword
        {
            get { return m_Keyword; }
            set { m_Keyword = value; }
        }

        /// <summary>
        /// Start: 1-based position of the first item to return
        /// </summary>
        public string Start
        {
            get { return m_Start; }
            set { m_Start = value; }
        }

        /// <summary>
        /// Length: number of items to return
        /// </summary>
        public string Length
        {
            get { return m_Length; }
            set { m_Length = value; }
        }
    }
}
