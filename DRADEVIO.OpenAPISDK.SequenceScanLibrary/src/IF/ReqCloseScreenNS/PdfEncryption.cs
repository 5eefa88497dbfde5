/*
 * Holds PDF encryption options as a string Value plus six optional nested setting objects, each
 * null when absent. Clone copies Value and assigns the Clone result of each nested object that is
 * present, so the copy gets its own child objects. Equals checks Value and then the six children
 * in declaration order, returning false at the first mismatch. Like the other members of this
 * tree, null on both sides counts as equal. The object is reached through
 * FileTypeSetting.PdfEncryption, whose Clone and Equals call into this class's Clone and Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Encrypt PDF
    ///
    /// </summary>
    public class PdfEncryption
    {
        /// <summary>
        /// Value of pdfEncryption.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// EncryptionLevelSetting of PdfEncryption
        /// 
        /// </summary>
        private EncryptionLevelSetting m_EncryptionLevelSetting;
        /// <summary>
        /// PrintingAllowedLevelSetting of PdfEncryption
        /// 
        /// </summary>
        private PrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
        /// <summary>
        /// EncryptionTarget of PdfEncryption
        /// 
        /// </summary>
        private EncryptionTarget m_EncryptionTarget;
        /// <summary>
        /// Extraction of PdfEncryption
        /// 
        /// </summary>
        private Extraction m_Extraction;
        /// <summary>
        /// ChangePermissionLevelSetting of PdfEncryption
        /// 
        /// </summary>
        private ChangePermissionLevelSetting m_ChangePermissionLevelSetting;
        /// <summary>
        /// EncryptionType of PdfEncryption
        /// 
        /// </summary>
        private EncryptionType m_EncryptionType;

        /// <summary>
        /// Default initialize method of pdfEncryption
        /// 
        /// </summary>
        public PdfEncryption()
        {
            // Each nested setting starts as null, the same as the field default; m_Value is not
            // assigned and is also null.
            m_EncryptionLevelSetting = null;
            m_PrintingAllowedLevelSetting = null;
            m_EncryptionTarget = null;
            m_Extraction = null;
            m_ChangePermissionLevelSetting = null;
            m_EncryptionType = null;
        }

        /// <summary>
        /// Clone method of pdfEncryption
        /// 
        /// </summary>
        public PdfEncryption Clone()
        {
            // Starts from an empty instance, so members that are absent here stay null in the
            // copy.
            PdfEncryption ret = new PdfEncryption();

            // Value is an immutable string, so sharing the instance is enough.
            ret.Value = m_Value;

            // Without this guard, calling Clone on an absent member would throw
            // NullReferenceException; all six nested members follow this pattern.
            if (m_EncryptionLevelSetting != null)
            {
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
            // The copy holds newly cloned child objects, so assigning into ret.Extraction or its
            // fields does not change this instance's children.
            return ret;
        }

        /// <summary>
        /// Equals method of pdfEncryption
        /// 
        /// </summary>
        /// <param name="obj">
        /// pdfEncryption
        /// 
        /// </param>
        public bool Equals(PdfEncryption obj)
        {
            // A null argument returns false. Because the parameter is typed PdfEncryption,
            // FileTypeSetting's call obj.PdfEncryption.Equals(m_PdfEncryption) resolves to this
            // method.
            if (obj != null)
            {
                // Value is checked before any child, so differing Value strings return false
                // without touching the nested objects.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                // Exactly one side null returns false. When both are present, the comparison is
                // handed to EncryptionLevelSetting's own Equals. The null-mismatch branch
                // guarantees obj.EncryptionLevelSetting is non-null before that call.
                if ((m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null) || (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null))
                {
                    return false;
                }
                else if (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null && !obj.EncryptionLevelSetting.Equals(m_EncryptionLevelSetting))
                {
                    return false;
                }
                if ((m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null) || (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null))
                {
                    return false;
                }
                else if (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null && !obj.PrintingAllowedLevelSetting.Equals(m_PrintingAllowedLevelSetting))
                {
                    return false;
                }
                if ((m_EncryptionTarget == null && obj.EncryptionTarget != null) || (m_EncryptionTarget != null && obj.EncryptionTarget == null))
                {
                    return false;
                }
                else if (m_EncryptionTarget != null && obj.EncryptionTarget != null && !obj.EncryptionTarget.Equals(m_EncryptionTarget))
                {
                    return false;
                }
                if ((m_Extraction == null && obj.Extraction != null) || (m_Extraction != null && obj.Extraction == null))
                {
                    return false;
                }
                else if (m_Extraction != null && obj.Extraction != null && !obj.Extraction.Equals(m_Extraction))
                {
                    return false;
                }
                if ((m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null) || (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null))
                {
                    return false;
                }
                else if (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null && !obj.ChangePermissionLevelSetting.Equals(m_ChangePermissionLevelSetting))
                {
                    return false;
                }
                if ((m_EncryptionType == null && obj.EncryptionType != null) || (m_EncryptionType != null && obj.EncryptionType == null))
                {
                    return false;
                }
                else if (m_EncryptionType != null && obj.EncryptionType != null && !obj.EncryptionType.Equals(m_EncryptionType))
                {
                    return false;
                }

                // Reached only when Value and all six children matched; two new instances with
                // nothing set compare equal.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of PdfEncryption
        /// 
        /// </summary>
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
        /// <summary>
        /// EncryptionLevelSetting of PdfEncryption
        /// 
        /// </summary>
        public EncryptionLevelSetting EncryptionLevelSetting
        {
            set
            {
                // The given reference is stored with no copy, so a caller that keeps it can change
                // this setting later; use Clone on the value to keep them apart.
                m_EncryptionLevelSetting = value;
            }
            get
            {
                return m_EncryptionLevelSetting;
            }
        }
        /// <summary>
        /// PrintingAllowedLevelSetting of PdfEncryption
        /// 
        /// </summary>
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting
        {
            set
            {
                m_PrintingAllowedLevelSetting = value;
            }
            get
            {
                return m_PrintingAllowedLevelSetting;
            }
        }
        /// <summary>
        /// EncryptionTarget of PdfEncryption
        /// 
        /// </summary>
        public EncryptionTarget EncryptionTarget
        {
            set
            {
                m_EncryptionTarget = value;
            }
            get
            {
                return m_EncryptionTarget;
            }
        }
        /// <summary>
        /// Extraction of PdfEncryption
        /// 
        /// </summary>
        public Extraction Extraction
        {
            set
            {
                m_Extraction = value;
            }
            get
            {
                return m_Extraction;
            }
        }
        /// <summary>
        /// ChangePermissionLevelSetting of PdfEncryption
        /// 
        /// </summary>
        public ChangePermissionLevelSetting ChangePermissionLevelSetting
        {
            set
            {
                m_ChangePermissionLevelSetting = value;
            }
            get
            {
                return m_ChangePermissionLevelSetting;
            }
        }
        /// <summary>
        /// EncryptionType of PdfEncryption
        /// 
        /// </summary>
        public EncryptionType EncryptionType
        {
            set
            {
                m_EncryptionType = value;
            }
            get
            {
                return m_EncryptionType;
            }
        }
    }
}
