/*
 * Holds two optional string settings, a value and an erase width, with value-based copying and
 * comparison. Both start null and are kept as raw text, so no numeric check or conversion happens
 * when they are set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class CenterErase
    {
        /// <summary>
        /// 属性値
        /// </summary>
        private string m_Value;
        /// <summary>
        /// 消去幅（㎜）（属性値キーが 0 以外且つ存在有時のみ記述）
        /// </summary>
        private string m_EraseWidth;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CenterErase()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public CenterErase Clone()
        {
            // Both fields are immutable strings, so assigning them to the new instance yields an
            // independent copy.
            CenterErase ret = new CenterErase();
            ret.Value = m_Value;
            ret.EraseWidth = m_EraseWidth;
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(CenterErase obj)
        {
            // Checks Value, then EraseWidth, and stops with false at the first mismatch. Null
            // matches only null, and non-null strings must be ordinally equal, so "10" and "010"
            // differ even though they name the same width. A null argument gives false.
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
                if (null == m_EraseWidth && null != obj.EraseWidth ||
                    null != m_EraseWidth && null == obj.EraseWidth)
                {
                    return false;
                }
                else if (null != m_EraseWidth && null != obj.EraseWidth)
                {
                    if (!(obj.EraseWidth.Equals(m_EraseWidth)))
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
        /// 属性値の現在設定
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
        /// 消去幅（㎜）（属性値キーが 0 以外且つ存在有時のみ記述）
        /// </summary>
        public string EraseWidth
        {
            get
            {
                return m_EraseWidth;
            }
            // The width stays as text; callers that need a number must parse it themselves.
            set
            {
                m_EraseWidth = value;
            }
        }
    }
}
