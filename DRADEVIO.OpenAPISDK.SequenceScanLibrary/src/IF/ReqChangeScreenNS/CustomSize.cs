/*
 * Holds a pair of string coordinates, X and Y, with value-based copying and comparison. Both start
 * null and are kept as raw text, so no numeric range or format is enforced when they are set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、上記の属性に設定できる属性値を管理
    /// </summary>
    public class CustomSize
    {
        /// <summary>
        /// X を設定する属性値
        /// </summary>
        private string m_X;
        /// <summary>
        /// Y を設定する属性値
        /// </summary>
        private string m_Y;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomSize()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public CustomSize Clone()
        {
            // Assigning the two immutable strings gives a fully independent copy.
            CustomSize ret = new CustomSize();
            ret.X = m_X;
            ret.Y = m_Y;
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(CustomSize obj)
        {
            // Compares X first, then Y, and returns false at the first difference. Each pair
            // matches when both are null or when the strings are ordinally equal, so "100" and
            // "0100" differ even though they denote the same number. A null argument gives false.
            if (null != obj)
            {
                if (null == m_X && null != obj.X ||
                    null != m_X && null == obj.X)
                {
                    return false;
                }
                else if (null != m_X && null != obj.X)
                {
                    if (!(obj.X.Equals(m_X)))
                    {
                        return false;
                    }
                }
                if (null == m_Y && null != obj.Y ||
                    null != m_Y && null == obj.Y)
                {
                    return false;
                }
                else if (null != m_Y && null != obj.Y)
                {
                    if (!(obj.Y.Equals(m_Y)))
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
        /// X を設定する属性値
        /// </summary>
        public string X
        {
            get
            {
                return m_X;
            }
            // Stored as given; callers that need a number must parse it.
            set
            {
                m_X = value;
            }
        }
        /// <summary>
        /// Y を設定する属性値
        /// </summary>
        public string Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }
    }
}
