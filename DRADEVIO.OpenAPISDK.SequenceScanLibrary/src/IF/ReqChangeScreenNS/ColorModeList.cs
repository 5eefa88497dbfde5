/*
 * Keeps a growable list of strings, written to XML as repeated ColorMode elements, and supports
 * copying, value comparison, appending and removal by index. The array is the only state, and
 * every Add or RemoveAt swaps in a newly built array one slot larger or smaller. An array read
 * from ColorMode before a change therefore keeps its old contents. A null array and an empty one
 * both report size "0" but are unequal under Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、IListによって表されるプロパティの属性をラップします
    /// </summary>
    public class ColorModeList
    {
        /// <summary>
        /// 配列
        /// </summary>
        private string[] m_ColorMode;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorModeList()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public ColorModeList Clone()
        {
            // Copies each entry into a new array, so the clone's list can be appended to or
            // shortened without touching this one. A null array stays null.
            ColorModeList ret = new ColorModeList();
            if (null != m_ColorMode)
            {
                ret.ColorMode = new string[m_ColorMode.Length];
                for (int i = 0; i < m_ColorMode.Length; i++)
                {
                    ret.ColorMode[i] = m_ColorMode[i];
                }
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(ColorModeList obj)
        {
            // Compares by value. Null arrays on both sides are equal; null against any array is
            // not. Otherwise the lengths must agree and each entry must be ordinally equal, so
            // "Color" and "color" differ and a null entry matches only null. A null argument gives
            // false.
            if (null != obj)
            {
                if (null != obj)
                {
                    if (null == m_ColorMode && null != obj.ColorMode ||
                        null != m_ColorMode && null == obj.ColorMode)
                    {
                        return false;
                    }
                    else if (null != m_ColorMode && null != obj.ColorMode)
                    {
                        if (m_ColorMode.Length != obj.ColorMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_ColorMode.Length; i++)
                        {
                            if (null == m_ColorMode[i] && null != obj.ColorMode[i] ||
                                null != m_ColorMode[i] && null == obj.ColorMode[i])
                            {
                                return false;
                            }
                            else if (null != m_ColorMode[i] && null != obj.ColorMode[i])
                            {
                                if (!(obj.ColorMode[i].Equals(m_ColorMode[i])))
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
            // An unfilled list is treated as empty, so its first Add returns index 0.
            if (null == m_ColorMode)
            {
                m_ColorMode = new string[0];
            }
            // Example: with ["color"], Add("grayscale") builds two slots, copies "color", stores
            // "grayscale" at index 1 and returns 1.
            string[] tmp = new string[m_ColorMode.Length + 1];
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                if (null != m_ColorMode[i])
                {
                    tmp[i] = m_ColorMode[i];
                }
            }
            tmp[m_ColorMode.Length] = target;
            m_ColorMode = tmp;
            return (m_ColorMode.Length - 1);
        }
        /// <summary>
        /// 指定された番目を配列から削除する
        /// </summary>
        public void RemoveAt(int target)
        {
            // Silently ignores a list that was never filled and any index outside 0..Length-1.
            if (null == m_ColorMode)
            {
                return;
            }
            if (target < 0 || target >= m_ColorMode.Length)
            {
                return;
            }
            int count = 0;
            // Example: ["a","b"] with RemoveAt(0) yields ["b"]. Removing the last remaining entry
            // gives an empty array, not null.
            string[] tmp = new string[m_ColorMode.Length - 1];
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_ColorMode[i] && count < tmp.Length)
                    {
                        tmp[count] = m_ColorMode[i];
                    }
                    count++;
                }
            }
            m_ColorMode = tmp;
        }
        /// <summary>
        /// 配列の数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Reports the count as text, "0" for a null array. The empty setter means a count
                // read back from XML never alters the array.
                if (null == m_ColorMode)
                {
                    return "0";
                }
                return m_ColorMode.Length.ToString();
            }
            set
            {
            }
        }
        /// <summary>
        /// 配列のメンバ
        /// </summary>
        [XmlElement(ElementName = "ColorMode")]
        public string[] ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            set
            {
                m_ColorMode = value;
            }
        }
    }
}
