/*
 * Holds one optional text value, Type, and gives it value-style copying and comparison. Clone
 * builds a fresh instance carrying the same string, and Equals compares two instances, treating
 * two null values as equal and a null against a non-null value as different.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.RegistrationTypeNS
{
    /// <summary>
    /// RegistrationType ( type: Class )
    /// </summary>
    public class RegistrationType
    {
        public RegistrationType()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public RegistrationType Clone()
        {
            RegistrationType retObj = new RegistrationType();
            retObj.Type = this.m_Type;
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(RegistrationType obj)
        {
            if (obj == null)
            {
                return false;
            }

            // A null Type matches only another null Type: null against "A" is unequal, while two
            // nulls fall through to the final true.
            if (this.m_Type == null && obj.Type != null ||
                this.m_Type != null && obj.Type == null)
            {
                return false;
            }
            else if (this.m_Type != null && obj.Type != null &&
                !obj.Type.Equals(this.m_Type))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_Type ( type: string ) </summary>
        private string m_Type;
        #endregion

        #region Property
        /// <summary> Type (get/set) </summary>
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }
        #endregion
    }
}
