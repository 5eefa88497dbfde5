/*
 * Holds two optional string settings, a value and an erase amount, with value-based copying and
 * comparison. Both fields start null and are stored exactly as given; nothing checks their format
 * or converts them to numbers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class Bottom
    {
        /// <summary>
        /// 属性値
        /// </summary>
        private string m_Value;
        /// <summary>
        /// 消去量（㎜）（属性値キーが 0 以外且つ存在有時のみ記述）
        /// </summary>
        private string m_EraseAmount;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Bottom()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public Bottom Clone()
        {
            // Copying the references is a complete copy here, because both fields are immutable
            // strings.
            Bottom ret = new Bottom();
            ret.Value = m_Value;
            ret.EraseAmount = m_EraseAmount;
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(Bottom obj)
        {
            // Compares Value first, then EraseAmount, and returns false at the first difference. A
            // pair matches when both sides are null or when the strings are ordinally equal, so
            // "5" and "5.0" count as different amounts. A null argument gives false.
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
                if (null == m_EraseAmount && null != obj.EraseAmount ||
                    null != m_EraseAmount && null == obj.EraseAmount)
                {
                    return false;
                }
                else if (null != m_EraseAmount && null != obj.EraseAmount)
                {
                    if (!(obj.EraseAmount.Equals(m_EraseAmount)))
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
        /// 消去量（㎜）（属性値キーが 0 以外且つ存在有時のみ記述）
        /// </summary>
        public string EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            // Stores the text unchanged; an amount given with extra spaces stays distinct under
            // Equals.
            set
            {
                m_EraseAmount = value;
            }
        }
    }
}
