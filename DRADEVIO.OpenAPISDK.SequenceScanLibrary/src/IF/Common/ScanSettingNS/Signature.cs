/*
 * Carries three strings and an optional SignatureSelectionItem, with a deep Clone and a
 * field-by-field Equals. Clone copies the strings directly. It copies the item through
 * SignatureSelectionItem.Clone, which clones the SignatureList beneath it, so the copy shares no
 * array with the source. Equals checks Protect, Value, Type and then the item, and returns false
 * at the first difference. A field null on both sides counts as equal; a field null on one side
 * counts as different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>Signatureクラス</summary>
    public class Signature
    {
        private string m_Protect;
        private string m_Value;
        private string m_Type;
        /// <summary>
        /// An optional nested item. Null means absent, and both Clone and Equals handle that case.
        /// </summary>
        private SignatureSelectionItem m_SignatureSelectionItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Signature()
        {
            m_SignatureSelectionItem = null;
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public Signature Clone()
        {
            Signature value = new Signature();
            // Strings are shared by reference, which is enough because they cannot change.
            value.Protect = m_Protect;
            value.Value = m_Value;
            value.Type = m_Type;
            // Skipped when null, which leaves the copy's item at the constructor's null.
            if (null != m_SignatureSelectionItem)
            {
                value.SignatureSelectionItem = this.m_SignatureSelectionItem.Clone();
            }

            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(Signature obj)
        {
            // A null argument is never equal.
            if (null != obj)
            {
                // The four blocks below all follow one rule. If one side is null, the result is
                // false. If both are null, the check moves on. If both are set, the values are
                // compared.
                if ((null == this.m_Protect && null != obj.Protect) ||
                    (null != this.m_Protect && null == obj.Protect))
                {
                    return false;
                }
                else if ((null != this.m_Protect) &&
                    (null != obj.Protect))
                {
                    // Ordinal, case-sensitive comparison, with obj's value as the receiver of the
                    // call.
                    if (false == obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }
                if ((null == this.m_Value && null != obj.Value) ||
                    (null != this.m_Value && null == obj.Value))
                {
                    return false;
                }
                else if ((null != this.m_Value) &&
                    (null != obj.Value))
                {
                    if (false == obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                if ((null == this.m_Type && null != obj.Type) ||
                    (null != this.m_Type && null == obj.Type))
                {
                    return false;
                }
                else if ((null != this.m_Type) &&
                    (null != obj.Type))
                {
                    if (false == obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                if ((null == this.m_SignatureSelectionItem && null != obj.SignatureSelectionItem) ||
                    (null != this.m_SignatureSelectionItem && null == obj.SignatureSelectionItem))
                {
                    return false;
                }
                else if ((null != this.m_SignatureSelectionItem) &&
                  (null != obj.SignatureSelectionItem))
                {
                    // Ends in SignatureList.Equals, which requires the same SignatureType entries
                    // in the same order.
                    if (false == obj.SignatureSelectionItem.Equals(this.m_SignatureSelectionItem))
                    {
                        return false;
                    }
                }
                // Reached only when all four fields matched.
                return true;
            }
            return false;
        }

        /// <summary>Protectプロパティ</summary>
        public string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }
        /// <summary>Valueプロパティ</summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        /// <summary>Typeプロパティ</summary>
        public string Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }
        /// <summary>SignatureSelectionItemプロパティ</summary>
        public SignatureSelectionItem SignatureSelectionItem
        {
            get
            {
                return this.m_SignatureSelectionItem;
            }
            set
            {
                // Stores the given reference, so the caller and this object share one item until
                // Clone is used.
                this.m_SignatureSelectionItem = value;
            }
        }
    }
}
