/*
 * Holds an on/off value and a protect flag for one setting, both as strings, with value-based
 * copying and comparison. Neither is converted to bool, so the text is kept exactly as supplied.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class DeleteBlankPageSetting
    {
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在可能）
        /// <para>"true"：使用する（on）</para>
        /// <para>"false"：使用しない（off）</para>
        /// </summary>
        private string m_Value;
        /// <summary>
        /// プロテクト有属性（項目値がキーのため存在必須）
        /// <para>"true"：管理者のみ設定値を変更可能（変更時はパスワードが必要）</para>
        /// <para>"false"：ユーザーで設定値を変更可能</para>
        /// </summary>
        private string m_Protect;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeleteBlankPageSetting()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public DeleteBlankPageSetting Clone()
        {
            // Both fields are immutable strings, so copying the references produces an independent
            // instance.
            DeleteBlankPageSetting ret = new DeleteBlankPageSetting();
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(DeleteBlankPageSetting obj)
        {
            // Compares Value, then Protect, and returns false at the first mismatch. Two nulls are
            // equal, null against text is not, and text is compared ordinally, so "True" does not
            // equal "true". A null argument gives false.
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
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在可能）
        /// <para>"true"：使用する（on）</para>
        /// <para>"false"：使用しない（off）</para>
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            // Accepts any string, including text outside the two documented ones; nothing here
            // rejects it.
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
            // Null means the flag is absent; Equals then matches it only against another null.
            set
            {
                m_Protect = value;
            }
        }
    }
}
