/*
 * Groups the current value, a protect flag and an optional selection item for one setting, and
 * supports deep copying and value comparison. Value and Protect are raw strings and are never
 * validated against any set of choices. The selection item is the only nested object; Clone and
 * Equals delegate to its own methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class ColorSetting
    {
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在可能）
        /// <para>"color"：カラー</para>
		/// <para>"black_white"：白黒</para>
        /// <para>"grayscale"：グレー</para>
		/// <para>"superior_black_white"：高画質白黒</para>        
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
        private ColorSelectionItem m_ColorSelectionItem;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorSetting()
        {
            // A null selection item is a valid state. Clone leaves it null, and Equals treats two
            // null items as equal.
            m_ColorSelectionItem = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public ColorSetting Clone()
        {
            // Both strings can be shared because they are immutable. The selection item is cloned,
            // so its nested list stays independent.
            ColorSetting ret = new ColorSetting();
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            if (null != m_ColorSelectionItem)
            {
                ret.ColorSelectionItem = m_ColorSelectionItem.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(ColorSetting obj)
        {
            // Checks Value, then Protect, then the selection item, and returns false at the first
            // mismatch. Paired nulls are equal, and non-null strings must match ordinally, so
            // "Color" differs from "color". The item comparison runs only when both sides have
            // one. A null argument gives false.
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
                if (null == m_ColorSelectionItem && null != obj.ColorSelectionItem ||
                    null != m_ColorSelectionItem && null == obj.ColorSelectionItem)
                {
                    return false;
                }
                else if (null != m_ColorSelectionItem && null != obj.ColorSelectionItem)
                {
                    if (!(obj.ColorSelectionItem.Equals(m_ColorSelectionItem)))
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
        /// <para>"color"：カラー</para>
        /// <para>"black_white"：白黒</para>
        /// <para>"grayscale"：グレー</para>
        /// <para>"superior_black_white"：高画質白黒</para>        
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
            // Kept as text; "TRUE" is stored unchanged and is not equal to "true".
            set
            {
                m_Protect = value;
            }
        }
        /// <summary>
        /// 属性値情報
        /// </summary>
        public ColorSelectionItem ColorSelectionItem
        {
            get
            {
                return m_ColorSelectionItem;
            }
            set
            {
                m_ColorSelectionItem = value;
            }
        }
    }
}
