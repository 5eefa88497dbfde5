using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS
{
    /// <summary>
    /// Condition for the selection items to return.
    /// </summary>
    public class ObtainCondition
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Keyword;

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
    }
}
