/*
 * Holds a single list-type string for a screen category, with a copy method and a value comparison
 * that treats null as equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScreenNS
{
    public class Category
    {
        string m_ListType;
        public Category()
        {
        }

        public Category Clone()
        {
            Category temp = new Category();
            temp.ListType = m_ListType; 
            return temp;
        }

        public bool Equals(Category obj)
        {
            if( obj != null )
            {
                // A null on exactly one side makes the objects unequal. Null on both sides falls
                // through to true.
                if( (m_ListType == null && obj.ListType != null) || (m_ListType != null && obj.ListType == null) )
                {
                    return false;
                }
                // This ordinal, case-sensitive comparison runs only when both values are non-null,
                // so Equals is never called on a null string.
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
