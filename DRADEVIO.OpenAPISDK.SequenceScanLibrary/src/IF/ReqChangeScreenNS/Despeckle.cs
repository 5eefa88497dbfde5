/*
 * Holds a protect flag and an on/off value for one setting, both as strings, with value-based
 * copying and comparison. Values are kept exactly as given and are never checked against the
 * documented options.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class Despeckle
    {
        /// <summary>
        /// プロテクト有属性（項目値がキーのため存在必須）
        /// <para>"true"：管理者のみ設定値を変更可能（変更時はパスワードが必要）</para>
        /// <para>"false"：ユーザーで設定値を変更可能</para>
        /// </summary>
        private string m_Protect;
        /// <summary>
        /// 属性値（protect 属性値が"false"の場合は存在不可）
        /// <para>"on"：スペック除去オン</para>
        /// <para>"off"：スペック除去オフ</para>
        /// </summary>
        private string m_Value;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Despeckle()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public Despeckle Clone()
        {
            // The two immutable strings are copied by reference, which gives an independent copy.
            Despeckle ret = new Despeckle();
            ret.Protect = m_Protect;
            ret.Value = m_Value;
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(Despeckle obj)
        {
            // Compares Protect, then Value, and returns false at the first mismatch. Null matches
            // only null, and text is compared ordinally and case-sensitively, so "On" and "on" are
            // different. A null argument gives false.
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
        /// <para>"on"：スペック除去オン</para>
        /// <para>"off"：スペック除去オフ</para>
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            // Stores text outside the documented "on"/"off" unchanged; nothing here rejects it.
            set
            {
                m_Value = value;
            }
        }
    }
}
