/*
 * Groups a protect flag, a value and an optional selection item for one setting, with a deep copy
 * and a value comparison. The flag and value are plain strings and are never parsed, so "true" and
 * "True" are distinct. The selection item is the only nested object, and both Clone and Equals
 * delegate to its own methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class ChangePermissionLevelSetting
    {
        /// <summary>
        /// プロテクト有属性（項目値がキーのため存在必須）
        /// <para>"true"：管理者のみ設定値を変更可能（変更時はパスワードが必要）</para>
        /// <para>"false"：ユーザーで設定値を変更可能</para>
        /// </summary>
        private string m_Protect;
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在不可）
        /// </summary>
        private string m_Value;
        /// <summary>
        /// 属性値情報
        /// </summary>
        private ChangePermissionLevelSelectionItem m_ChangePermissionLevelSelectionItem;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChangePermissionLevelSetting()
        {
            // With no item assigned, the setting carries no list of choices. Clone and Equals both
            // accept a null item as a valid state.
            m_ChangePermissionLevelSelectionItem = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public ChangePermissionLevelSetting Clone()
        {
            // Strings are shared because they are immutable. The selection item is cloned, so the
            // copy's nested list can be edited independently.
            ChangePermissionLevelSetting ret = new ChangePermissionLevelSetting();
            ret.Protect = m_Protect;
            ret.Value = m_Value;
            if (null != m_ChangePermissionLevelSelectionItem)
            {
                ret.ChangePermissionLevelSelectionItem = m_ChangePermissionLevelSelectionItem.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(ChangePermissionLevelSetting obj)
        {
            // Checks Protect, then Value, then the selection item, returning false at the first
            // mismatch. Paired nulls are equal and non-null strings are compared ordinally. The
            // nested comparison runs only when both sides have an item, so two settings without
            // items are equal when their strings agree. A null argument gives false.
            if (null != obj)
            {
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
                if (null == m_ChangePermissionLevelSelectionItem && null != obj.ChangePermissionLevelSelectionItem ||
                    null != m_ChangePermissionLevelSelectionItem && null == obj.ChangePermissionLevelSelectionItem)
                {
                    return false;
                }
                else if (null != m_ChangePermissionLevelSelectionItem && null != obj.ChangePermissionLevelSelectionItem)
                {
                    if (!(obj.ChangePermissionLevelSelectionItem.Equals(m_ChangePermissionLevelSelectionItem)))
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
        /// 属性値（protect 属性値が"false"の場合は存在不可）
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
        /// 属性値情報
        /// </summary>
        public ChangePermissionLevelSelectionItem ChangePermissionLevelSelectionItem
        {
            get
            {
                return m_ChangePermissionLevelSelectionItem;
            }
            set
            {
                m_ChangePermissionLevelSelectionItem = value;
            }
        }
    }
}
