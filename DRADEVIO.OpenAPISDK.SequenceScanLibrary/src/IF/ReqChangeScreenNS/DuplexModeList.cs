/*
 * Keeps a growable list of strings, written to XML as repeated DuplexMode elements, and supports
 * copying, value comparison, appending and removal by index. The array is the only state. Each Add
 * or RemoveAt builds a new array one slot larger or smaller and swaps it in, so arrays handed out
 * earlier by the getter do not see the change. The getter returns the live array, so writing into
 * one of its slots edits the list directly.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、IListによって表されるプロパティの属性をラップします
    /// </summary>
    public class DuplexModeList
    {
        /// <summary>
        /// 配列
        /// </summary>
        private string[] m_DuplexMode;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DuplexModeList()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public DuplexModeList Clone()
        {
            // Copies every entry into a fresh array of the same length, so the clone and the
            // source can change independently. A null array stays null.
            DuplexModeList ret = new DuplexModeList();
            if (null != m_DuplexMode)
            {
                ret.DuplexMode = new string[m_DuplexMode.Length];
                for (int i = 0; i < m_DuplexMode.Length; i++)
                {
                    ret.DuplexMode[i] = m_DuplexMode[i];
                }
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(DuplexModeList obj)
        {
            // Compares by value. Two null arrays are equal, and a null array is unequal to any
            // array, even an empty one. Otherwise the lengths must match and each position must
            // hold ordinally equal strings, with null entries matching only null. A null argument
            // gives false.
            if (null != obj)
            {
                if (null != obj)
                {
                    if (null == m_DuplexMode && null != obj.DuplexMode ||
                        null != m_DuplexMode && null == obj.DuplexMode)
                    {
                        return false;
                    }
                    else if (null != m_DuplexMode && null != obj.DuplexMode)
                    {
                        if (m_DuplexMode.Length != obj.DuplexMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_DuplexMode.Length; i++)
                        {
                            if (null == m_DuplexMode[i] && null != obj.DuplexMode[i] ||
                                null != m_DuplexMode[i] && null == obj.DuplexMode[i])
                            {
                                return false;
                            }
                            else if (null != m_DuplexMode[i] && null != obj.DuplexMode[i])
                            {
                                if (!(obj.DuplexMode[i].Equals(m_DuplexMode[i])))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 指定された値で配列を拡張する
        /// </summary>
        public int Add(string target)
        {
            // A list that was never filled is treated as empty, so the first Add returns index 0.
            if (null == m_DuplexMode)
            {
                m_DuplexMode = new string[0];
            }
            // Example: with ["a"], Add("b") builds two slots, copies "a", stores "b" at index 1
            // and returns 1. A null target is stored as a null entry.
            string[] tmp = new string[m_DuplexMode.Length + 1];
            for (int i = 0; i < m_DuplexMode.Length; i++)
            {
                if (null != m_DuplexMode[i])
                {
                    tmp[i] = m_DuplexMode[i];
                }
            }
            tmp[m_DuplexMode.Length] = target;
            m_DuplexMode = tmp;
            return (m_DuplexMode.Length - 1);
        }
        /// <summary>
        /// 指定された番目を配列から削除する
        /// </summary>
        public void RemoveAt(int target)
        {
            // Returns without change when there is no array or when the index is below 0 or at
            // least Length.
            if (null == m_DuplexMode)
            {
                return;
            }
            if (target < 0 || target >= m_DuplexMode.Length)
            {
                return;
            }
            int count = 0;
            // Example: ["a","b","c"] with RemoveAt(0) copies b and c into slots 0 and 1. Removing
            // the sole entry leaves a zero-length array, which Equals treats as different from
            // null.
            string[] tmp = new string[m_DuplexMode.Length - 1];
            for (int i = 0; i < m_DuplexMode.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_DuplexMode[i] && count < tmp.Length)
                    {
                        tmp[count] = m_DuplexMode[i];
                    }
                    count++;
                }
            }
            m_DuplexMode = tmp;
        }
        /// <summary>
        /// 配列の数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Gives the count as text, "0" when no array is set. The setter ignores
                // assignments, so the count always reflects the array.
                if (null == m_DuplexMode)
                {
                    return "0";
                }
                return m_DuplexMode.Length.ToString();
            }
            set
            {
            }
        }
        /// <summary>
        /// 配列のメンバ
        /// </summary>
        [XmlElement(ElementName = "DuplexMode")]
        public string[] DuplexMode
        {
            get
            {
                return m_DuplexMode;
            }
            set
            {
                // Keeps the caller's array itself, not a copy, so later writes to that array by
                // the caller change this list.
                m_DuplexMode = value;
            }
        }
    }
}
