using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS
{
    /// <summary>
    /// Application registration of the request.
    /// </summary>
    public class ApplicationRegistration
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Node;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration copied = new ApplicationRegistration();
            copied.Node = m_Node;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (m_Node != null && obj.Node != null)
                {
                    if (!obj.Node.Equals(m_Node))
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
        /// Node
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }
}
