using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS
{
    /// <summary>
    /// UTC offset of a date and time value.
    /// </summary>
    public class TimeZone2
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Hour;
        private string m_Minute;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeZone2()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public TimeZone2 Clone()
        {
            TimeZone2 copied = new TimeZone2();
            copied.Hour = m_Hour;
            copied.Minute = m_Minute;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(TimeZone2 obj)
        {
            if (obj != null)
            {
                if ((m_Hour == null && obj.Hour != null) || (m_Hour != null && obj.Hour == null))
                {
                    return false;
                }
                else if (m_Hour != null && obj.Hour != null)
                {
                    if (!obj.Hour.Equals(m_Hour))
                    {
                        return false;
                    }
                }
                if ((m_Minute == null && obj.Minute != null) || (m_Minute != null && obj.Minute == null))
                {
                    return false;
                }
                else if (m_Minute != null && obj.Minute != null)
                {
                    if (!obj.Minute.Equals(m_Minute))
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
        /// Hour
        /// </summary>
        public string Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        /// <summary>
        /// Minute
        /// </summary>
        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }
    }
}
