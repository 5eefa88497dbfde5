/*
 * Holds a single list-type string for a job ticket screen, with a copy method and a field-by-field
 * value comparison in which null equals only null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScreenNS
{
    public class JobTicket
    {
        string m_ListType;
        public JobTicket()
        {
        }

        public JobTicket Clone()
        {
            JobTicket temp = new JobTicket();
            temp.ListType = m_ListType; 
            return temp;
        }

        public bool Equals(JobTicket obj)
        {
            if( obj != null )
            {
                // A value present on only one side is a mismatch. Two nulls count as equal and
                // reach the final return.
                if( (m_ListType == null && obj.ListType != null) || (m_ListType != null && obj.ListType == null) )
                {
                    return false;
                }
                // The short-circuit order keeps Equals from running on a null. The comparison is
                // ordinal, so case differences count.
                if( m_ListType != null && obj.ListType != null && !obj.ListType.Equals(m_ListType) )
                {
                    return false;
                }
                return true;
            }

            return false;
        }

        public string ListType
        {
            get
            {
                return m_ListType;
            }
            set
            {
                m_ListType = value;
            }
        }

    }
}
