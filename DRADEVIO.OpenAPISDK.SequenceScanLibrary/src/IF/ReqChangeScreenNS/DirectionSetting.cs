/*
 * Groups a rotation value, a protect flag and an optional selection item for one setting, with
 * deep copying and value comparison. Value is text, not a number, so "90" and "090" are different
 * settings. The selection item is the only nested object, and Clone and Equals both delegate to
 * its own methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class DirectionSetting
    {
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在可能）
        /// <para>"auto"：自動判別</para>
        /// <para>"90"：90度回転</para>
        /// <para>"-90"：-90度回転</para>
        /// <para>"180"：180度回転</para>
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
        private DirectionSelectionItem m_DirectionSelectionItem;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionSetting()
        {
            // A null selection item means no list of choices is attached. Both Clone and Equals
            // accept that state.
            m_DirectionSelectionItem = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public DirectionSetting Clone()
        {
            // The strings are shared because they are immutable. The selection item is cloned so
            // the copy's nested list stays independent.
            DirectionSetting ret = new DirectionSetting();
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            if (null != m_DirectionSelectionItem)
            {
                ret.DirectionSelectionItem = m_DirectionSelectionItem.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(DirectionSetting obj)
        {
            // Checks Value, then Protect, then the selection item, returning false at the first
            // mismatch. Paired nulls are equal and non-null strings are compared ordinally. The
            // item comparison runs only when both sides have one, so two settings without items
            // are equal when their strings match. A null argument gives false.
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
                if (null == m_DirectionSelectionItem && null != obj.DirectionSelectionItem ||
                    null != m_DirectionSelectionItem && null == obj.DirectionSelectionItem)
                {
                    return false;
                }
                else if (null != m_DirectionSelectionItem && null != obj.DirectionSelectionItem)
                {
                    if (!(obj.DirectionSelectionItem.Equals(m_DirectionSelectionItem)))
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
        /// <para>"auto"：自動判別</para>
        /// <para>"90"：90度回転</para>
        /// <para>"-90"：-90度回転</para>
        /// <para>"180"：180度回転</para>
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            // Stores any text unchanged, including values outside the documented ones.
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
        public DirectionSelectionItem DirectionSelectionItem
        {
            get
            {
                return m_DirectionSelectionItem;
            }
            set
            {
                m_DirectionSelectionItem = value;
            }
        }
    }
}
