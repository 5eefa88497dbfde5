using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// Holds a single optional string. Clone and Equals treat null as "element absent".
    /// </summary>
    public class PreCheck
    {
        String m_Enable;

        /// <summary>
        /// Creates an object of PreCheck.
        /// </summary>
        public PreCheck()
        {
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public PreCheck Clone()
        {
            PreCheck o = new PreCheck();

            o.Enable = m_Enable;

            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(PreCheck obj)
        {
            if (null != obj)
            {
                if (null == m_Enable && null != obj.Enable ||
                    null != m_Enable && null == obj.Enable)
                {
                    return false;
                }
                if (null != m_Enable && null != obj.Enable &&
                    !obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
                return true;
            }
            // A null argument always compares unequal.
            return false;
        }

        /// <summary>
        /// Server-type collation /NFC-read information
        /// Manages server-type collation /NFC-read information
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
