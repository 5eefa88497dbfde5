/*
 * Holds a protect flag and a density level for one setting, both as strings, with value-based
 * copying and comparison. The level is never parsed, so no range is enforced when it is set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class DensitySetting
    {
        /// <summary>
        /// プロテクト有属性（項目値がキーのため存在必須）
        /// <para>"true"：管理者のみ設定値を変更可能（変更時はパスワードが必要）</para>
        /// <para>"false"：ユーザーで設定値を変更可能</para>
        /// </summary>
        private string m_Protect;
        /// <summary>
        /// 濃度レベルを設定する属性値（protect 属性値が"false"の場合は存在不可）
        /// </summary>
        private string m_DensityLevel;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DensitySetting()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public DensitySetting Clone()
        {
            // Both fields are immutable strings, so this reference copy is a complete, independent
            // copy.
            DensitySetting ret = new DensitySetting();
            ret.Protect = m_Protect;
            ret.DensityLevel = m_DensityLevel;
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(DensitySetting obj)
        {
            // Checks Protect, then DensityLevel, and returns false at the first mismatch. Paired
            // nulls are equal and non-null strings must be ordinally equal, so a level of "3"
            // differs from "03". A null argument gives false.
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
                if (null == m_DensityLevel && null != obj.DensityLevel ||
                    null != m_DensityLevel && null == obj.DensityLevel)
                {
                    return false;
                }
                else if (null != m_DensityLevel && null != obj.DensityLevel)
                {
                    if (!(obj.DensityLevel.Equals(m_DensityLevel)))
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
        /// 濃度レベルを設定する属性値（protect 属性値が"false"の場合は存在不可）
        /// </summary>
        public string DensityLevel
        {
            get
            {
                return m_DensityLevel;
            }
            // Any text is accepted as is; callers that need a numeric level must parse it.
            set
            {
                m_DensityLevel = value;
            }
        }
    }
}
