/*
 * Defines two scan option records that ScanSetting holds. ScanSizeSetting carries Value,
 * FixedFormSize and Protect strings plus an optional CustomSize object, and SeparateScan carries
 * Value and Protect strings. Both follow one pattern: Clone builds a new instance with the same
 * strings and clones CustomSize when it is present. Equals compares member by member, stopping at
 * the first difference, with null equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ScanSizeSetting ( type: Class )
    /// </summary>
    public class ScanSizeSetting
    {
        public ScanSizeSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ScanSizeSetting Clone()
        {
            ScanSizeSetting retObj = new ScanSizeSetting();
            // The three strings are copied by reference; since strings cannot change in place, the
            // clone diverges only once one of its properties is reassigned.
            retObj.Value = this.m_Value;
            retObj.FixedFormSize = this.m_FixedFormSize;
            retObj.Protect = this.m_Protect;
            // CustomSize goes through its own Clone, giving the copy a separate CustomSize object;
            // when this one has none, the copy's stays at the default null.
            if (this.m_CustomSize != null) { retObj.CustomSize = this.m_CustomSize.Clone(); }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ScanSizeSetting obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Every member except CustomSize is a string, so values are compared as text: "1" and
            // "01" are different.
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null &&
                !obj.Value.Equals(this.m_Value))
            {
                return false;
            }

            if (this.m_FixedFormSize == null && obj.FixedFormSize != null ||
                this.m_FixedFormSize != null && obj.FixedFormSize == null)
            {
                return false;
            }
            else if (this.m_FixedFormSize != null && obj.FixedFormSize != null &&
                !obj.FixedFormSize.Equals(this.m_FixedFormSize))
            {
                return false;
            }

            // Protect takes part in equality like any other member, so two settings with the same
            // size but different Protect text are unequal.
            if (this.m_Protect == null && obj.Protect != null ||
                this.m_Protect != null && obj.Protect == null)
            {
                return false;
            }
            else if (this.m_Protect != null && obj.Protect != null &&
                !obj.Protect.Equals(this.m_Protect))
            {
                return false;
            }

            // CustomSize is compared with its own Equals, called on the argument's object; a
            // present CustomSize never matches a missing one.
            if (this.m_CustomSize == null && obj.CustomSize != null ||
                this.m_CustomSize != null && obj.CustomSize == null)
            {
                return false;
            }
            else if (this.m_CustomSize != null && obj.CustomSize != null &&
                !obj.CustomSize.Equals(this.m_CustomSize))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_Value ( type: string ) </summary>
        private string m_Value;
        /// <summary> m_FixedFormSize ( type: string ) </summary>
        private string m_FixedFormSize;
        /// <summary> m_Protect ( type: string ) </summary>
        private string m_Protect;
        /// <summary> m_CustomSize ( type: Class ) </summary>
        private ScanSettingNS.CustomSize m_CustomSize;
        #endregion

        #region Property
        /// <summary> Value (get/set) </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        /// <summary> FixedFormSize (get/set) </summary>
        public string FixedFormSize
        {
            get { return this.m_FixedFormSize; }
            set { this.m_FixedFormSize = value; }
        }
        /// <summary> Protect (get/set) </summary>
        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }
        /// <summary> CustomSize (get/set) </summary>
        public ScanSettingNS.CustomSize CustomSize
        {
            get { return this.m_CustomSize; }
            set { this.m_CustomSize = value; }
        }
        #endregion
    }

    /// <summary>
    /// SeparateScan ( type: Class )
    /// </summary>
    public class SeparateScan
    {
        /// <summary>
        /// The constructor sets nothing, so both strings start null and a new instance equals
        /// another new instance.
        /// </summary>
        public SeparateScan()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public SeparateScan Clone()
        {
            SeparateScan retObj = new SeparateScan();
            // With only two members, this copy is complete: the clone equals this instance under
            // Equals until either one is changed.
            retObj.Value = this.m_Value;
            retObj.Protect = this.m_Protect;
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(SeparateScan obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Value is checked before Protect, and the method returns at the first mismatch.
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null &&
                !obj.Value.Equals(this.m_Value))
            {
                return false;
            }

            // Protect follows the same rule: null matches only null, and non-null text must match
            // exactly, including letter case.
            if (this.m_Protect == null && obj.Protect != null ||
                this.m_Protect != null && obj.Protect == null)
            {
                return false;
            }
            else if (this.m_Protect != null && obj.Protect != null &&
                !obj.Protect.Equals(this.m_Protect))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_Value ( type: string ) </summary>
        private string m_Value;
        /// <summary> m_Protect ( type: string ) </summary>
        private string m_Protect;
        #endregion

        #region Property
        /// <summary> Value (get/set) </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        /// <summary> Protect (get/set) </summary>
        public string Protect
        {
            // Plain field access with no checks; any string, or null, is stored and later compared
            // as given.
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }
        #endregion
    }
}
