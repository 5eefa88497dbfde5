/*
 * Models a PDF encryption setting as two strings, Value and Protect, plus six nested setting
 * objects, each of which may be absent. The constructor leaves every nested object null, and
 * callers attach the ones they need through the properties. Clone builds a new instance, copies
 * the strings and hands each present nested object to that type's own Clone. Equals walks the same
 * fields in declaration order, strings first and then the six nested objects, and returns false at
 * the first mismatch. Two instances are therefore equal only when every field agrees in both
 * presence and content.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Two strings plus six optional sub-settings; each sub-setting is cloned and compared only
    /// when present.
    /// </summary>
    public class PdfEncryption
    {
        /// <summary>
        /// Value and Protect are kept as raw text and never parsed or checked here, so any string,
        /// including null or an empty one, is stored as given.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        /// <summary>
        /// The six nested settings are independent fields: none is created, cleared or checked when
        /// another one is set, so any combination of present and absent objects is valid here.
        /// </summary>
        private EncryptionLevelSetting m_EncryptionLevelSetting;
        private PrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
        private EncryptionTarget m_EncryptionTarget;
        private Extraction m_Extraction;
        private ChangePermissionLevelSetting m_ChangePermissionLevelSetting;
        private EncryptionType m_EncryptionType;

        /// <summary>
        /// Sub-settings start null, so a new instance serializes without their elements until they
        /// are assigned.
        /// </summary>
        public PdfEncryption()
        {
            m_EncryptionLevelSetting = null;
            m_PrintingAllowedLevelSetting = null;
            m_EncryptionTarget = null;
            m_Extraction = null;
            m_ChangePermissionLevelSetting = null;
            m_EncryptionType = null;
        }
        /// <summary>
        /// Strings are copied by reference and each present sub-setting is copied through its own
        /// Clone, so the copy is only as deep as those Clone methods make it.
        /// </summary>
        public PdfEncryption Clone()
        {
            // The new instance's constructor has already set every nested field to null, so only
            // the present nested objects need assigning below.
            PdfEncryption ret = new PdfEncryption();
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            // A null sub-setting stays null in the copy instead of becoming an empty object.
            if (m_EncryptionLevelSetting != null)
            {
                // The null guard also keeps Clone from calling a method on a null reference, which
                // would throw NullReferenceException.
                ret.EncryptionLevelSetting = m_EncryptionLevelSetting.Clone();
            }
            if (m_PrintingAllowedLevelSetting != null)
            {
                ret.PrintingAllowedLevelSetting = m_PrintingAllowedLevelSetting.Clone();
            }
            if (m_EncryptionTarget != null)
            {
                ret.EncryptionTarget = m_EncryptionTarget.Clone();
            }
            if (m_Extraction != null)
            {
                ret.Extraction = m_Extraction.Clone();
            }
            if (m_ChangePermissionLevelSetting != null)
            {
                ret.ChangePermissionLevelSetting = m_ChangePermissionLevelSetting.Clone();
            }
            if (m_EncryptionType != null)
            {
                ret.EncryptionType = m_EncryptionType.Clone();
            }
            return ret;
        }
        /// <summary>
        /// A sub-setting null on one side and present on the other makes the objects unequal; when
        /// both are present, that type's Equals decides.
        /// </summary>
        public bool Equals(PdfEncryption obj)
        {
            // This is an overload, not an override of object.Equals, so object-typed comparisons
            // and collections that call Equals(object) use reference equality instead.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Strings are compared ordinally and case-sensitively. Value "On" against "ON"
                // returns false here before any nested setting is looked at.
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_Protect == null && obj.Protect != null) ||
                    (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                // Example: this object has an EncryptionLevelSetting and the argument has none.
                // The first half of the test is false and the second is true, so the method
                // returns false without calling any nested Equals.
                if ((m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null) ||
                    (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null))
                {
                    return false;
                }
                if (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null)
                {
                    // The argument's Equals is called with this object's value; for a type that
                    // defines no typed Equals this compares references.
                    if (!obj.EncryptionLevelSetting.Equals(m_EncryptionLevelSetting))
                    {
                        return false;
                    }
                }
                if ((m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null) ||
                    (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null))
                {
                    return false;
                }
                if (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null)
                {
                    if (!obj.PrintingAllowedLevelSetting.Equals(m_PrintingAllowedLevelSetting))
                    {
                        return false;
                    }
                }
                if ((m_EncryptionTarget == null && obj.EncryptionTarget != null) ||
                    (m_EncryptionTarget != null && obj.EncryptionTarget == null))
                {
                    return false;
                }
                if (m_EncryptionTarget != null && obj.EncryptionTarget != null)
                {
                    if (!obj.EncryptionTarget.Equals(m_EncryptionTarget))
                    {
                        return false;
                    }
                }
                if ((m_Extraction == null && obj.Extraction != null) ||
                    (m_Extraction != null && obj.Extraction == null))
                {
                    return false;
                }
                if (m_Extraction != null && obj.Extraction != null)
                {
                    if (!obj.Extraction.Equals(m_Extraction))
                    {
                        return false;
                    }
                }
                if ((m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null) ||
                    (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null))
                {
                    return false;
                }
                if (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null)
                {
                    if (!obj.ChangePermissionLevelSetting.Equals(m_ChangePermissionLevelSetting))
                    {
                        return false;
                    }
                }
                // EncryptionType is the last field checked. Reaching the final return means both
                // strings and all six nested slots agreed in presence, and every present pair
                // compared equal.
                if ((m_EncryptionType == null && obj.EncryptionType != null) ||
                    (m_EncryptionType != null && obj.EncryptionType == null))
                {
                    return false;
                }
                if (m_EncryptionType != null && obj.EncryptionType != null)
                {
                    if (!obj.EncryptionType.Equals(m_EncryptionType))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// The property and its field are the same storage, so Value read here is exactly the text
        /// that Equals compares and Clone copies.
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return this.m_Value; }
        }
        public string Protect
        {
            set { m_Protect = value; }
            get { return this.m_Protect; }
        }
        /// <summary>
        /// Each nested getter returns the stored reference itself, so changing an object obtained
        /// here changes this instance as well. Use Clone to get a copy that can be edited
        /// separately.
        /// </summary>
        public EncryptionLevelSetting EncryptionLevelSetting
        {
            get { return m_EncryptionLevelSetting; }
            set { m_EncryptionLevelSetting = value; }
        }
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting
        {
            get { return m_PrintingAllowedLevelSetting; }
            set { m_PrintingAllowedLevelSetting = value; }
        }
        public EncryptionTarget EncryptionTarget
        {
            get { return m_EncryptionTarget; }
            set { m_EncryptionTarget = value; }
        }
        public Extraction Extraction
        {
            get { return m_Extraction; }
            set { m_Extraction = value; }
        }
        public ChangePermissionLevelSetting ChangePermissionLevelSetting
        {
            get { return m_ChangePermissionLevelSetting; }
            set { m_ChangePermissionLevelSetting = value; }
        }
        public EncryptionType EncryptionType
        {
            get { return m_EncryptionType; }
            set { m_EncryptionType = value; }
        }
    }

}
