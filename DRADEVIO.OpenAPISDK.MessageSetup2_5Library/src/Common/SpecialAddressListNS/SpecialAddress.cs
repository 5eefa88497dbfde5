/*
 * Pairs an ID with an address, both kept as plain strings, and gives the pair value copying and
 * field-by-field comparison; neither string is parsed or validated here.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.SpecialAddressListNS
{
    public class SpecialAddress
    {
        private String m_ID;
        private String m_Address;

        public SpecialAddress()
        {
        }


        /// <summary>
        /// Strings are immutable, so copying the two references already gives a copy that cannot
        /// change under the original.
        /// </summary>
        public SpecialAddress Clone()
        {
            SpecialAddress res = new SpecialAddress();
            res.ID = this.m_ID;
            res.Address = this.m_Address;

            return res;
        }

        /// <summary>
        /// Returns false for a null argument. In each field, null matches only null, and two values
        /// must be equal ordinally, so an ID of "1" differs from " 1". Called with an argument
        /// typed as object, the inherited reference Equals runs instead of this overload.
        /// </summary>
        public bool Equals(SpecialAddress obj)
        {
            if (null != obj)
            {
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && null != obj.ID)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if (this.m_Address == null && obj.Address != null || this.m_Address != null && obj.Address == null)
                {
                    return false;
                }
                else if (this.m_Address != null && null != obj.Address)
                {
                    if (!obj.Address.Equals(this.m_Address))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public String ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        public String Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }
    }
}
