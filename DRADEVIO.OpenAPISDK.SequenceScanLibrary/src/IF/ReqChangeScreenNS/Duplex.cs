/*
 * Groups a two-sided value, a protect flag and an optional DuplexSelectionItem for one setting,
 * with copying and value comparison. Value and Protect stay raw strings and are never converted to
 * bool. The nested item is copied and compared through its own Clone and Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class Duplex
    {
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在可能）
        /// <para>"true"：両面</para>
        /// <para>"false"：片面</para>
        /// </summary>
        private string m_Value;
        /// <summary>
        /// プロテクト有属性（項目値がキーのため存在必須）
        /// <para>"true"：管理者のみ設定値を変更可能（変更時はパスワードが必要）</para>
        /// <para>"false"：ユーザーで設定値を変更可能</para>
        /// </summary>
        private string m_Protect;
        /// <summary>
        /// 属性値情報
        /// </summary>
        private DuplexSelectionItem m_DuplexSelectionItem;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Duplex()
        {
            // A null item is a valid state; Clone leaves it null, and Equals treats two null items
            // as equal.
            m_DuplexSelectionItem = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public Duplex Clone()
        {
            // The strings are shared because they are immutable. The item is replaced by whatever
            // DuplexSelectionItem.Clone returns, not by the original reference.
            Duplex ret = new Duplex();
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            if (null != m_DuplexSelectionItem)
            {
                ret.DuplexSelectionItem = m_DuplexSelectionItem.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(Duplex obj)
        {
            // Compares Value, then Protect, then the item, and returns false at the first
            // mismatch. Null matches only null, and strings are compared ordinally, so "True"
            // differs from "true". The item check calls DuplexSelectionItem.Equals only when both
            // sides have one. A null argument gives false.
            if (null != obj)
            {
                if (null == m_Value && null != obj.Value ||
                    null != m_Value && null == obj.Value)
                {
                    return false;
                }
                else if (null != m_Value && null != obj.Value)
                {
                    if (!(obj.Value.Equals(m_Value)))
                    {
                        return false;
                    }
                }
                if (null == m_Protect && null != obj.Protect ||
                    null != m_Protect && null == obj.Protect)
                {
                    return false;
                }
                else if (null != m_Protect && null != obj.Protect)
                {
                    if (!(obj.Protect.Equals(m_Protect)))
                    {
                        return false;
                    }
                }
                if (null == m_DuplexSelectionItem && null != obj.DuplexSelectionItem ||
                    null != m_DuplexSelectionItem && null == obj.DuplexSelectionItem)
                {
                    return false;
                }
                else if (null != m_DuplexSelectionItem && null != obj.DuplexSelectionItem)
                {
                    if (!(obj.DuplexSelectionItem.Equals(m_DuplexSelectionItem)))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在可能）
        /// <para>"true"：両面</para>
        /// <para>"false"：片面</para>
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// プロテクト有属性（項目値がキーのため存在必須）
        /// <para>"true"：管理者のみ設定値を変更可能（変更時はパスワードが必要）</para>
        /// <para>"false"：ユーザーで設定値を変更可能</para>
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }
        /// <summary>
        /// 属性値情報
        /// </summary>
        public DuplexSelectionItem DuplexSelectionItem
        {
            get
            {
                return m_DuplexSelectionItem;
            }
            set
            {
                m_DuplexSelectionItem = value;
            }
        }
    }
}
