/*
 * Keeps a growable list of strings, written to XML as repeated OutputMethod elements, and supports
 * copying, value comparison, appending and removal by index. The one array field is the only
 * state. Add and RemoveAt never resize it in place: each builds a new array one slot larger or
 * smaller and swaps it in, so an array obtained earlier from OutputMethod keeps its old contents.
 * A null array and an empty array both report a size of "0", but Equals treats them as different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、IListによって表されるプロパティの属性をラップします
    /// </summary>
    public class BookOriginalList
    {
        /// <summary>
        /// 配列
        /// </summary>
        private string[] m_OutputMethod;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BookOriginalList()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public BookOriginalList Clone()
        {
            // Copies element by element into a fresh array, so the clone and the source can grow
            // or shrink independently. Sharing each string is harmless because strings are
            // immutable. A null array stays null in the clone.
            BookOriginalList ret = new BookOriginalList();
            if (null != m_OutputMethod)
            {
                ret.OutputMethod = new string[m_OutputMethod.Length];
                for (int i = 0; i < m_OutputMethod.Length; i++)
                {
                    ret.OutputMethod[i] = m_OutputMethod[i];
                }
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(BookOriginalList obj)
        {
            // Compares by value. Two null arrays are equal. A null array never equals any array,
            // even an empty one. Otherwise the lengths must match, then each position, using
            // ordinal case-sensitive string comparison. A null entry matches only a null entry,
            // and a null argument gives false.
            if (null != obj)
            {
                if (null != obj)
                {
                    if (null == m_OutputMethod && null != obj.OutputMethod ||
                        null != m_OutputMethod && null == obj.OutputMethod)
                    {
                        return false;
                    }
                    else if (null != m_OutputMethod && null != obj.OutputMethod)
                    {
                        if (m_OutputMethod.Length != obj.OutputMethod.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_OutputMethod.Length; i++)
                        {
                            if (null == m_OutputMethod[i] && null != obj.OutputMethod[i] ||
                                null != m_OutputMethod[i] && null == obj.OutputMethod[i])
                            {
                                return false;
                            }
                            else if (null != m_OutputMethod[i] && null != obj.OutputMethod[i])
                            {
                                if (!(obj.OutputMethod[i].Equals(m_OutputMethod[i])))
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
            // A list that was never filled starts from an empty array, so the first Add returns
            // index 0.
            if (null == m_OutputMethod)
            {
                m_OutputMethod = new string[0];
            }
            // Example: with ["a","b"], Add("c") builds a three-slot array, copies a and b, stores
            // c at index 2 and returns 2. A null target is stored as a null entry.
            string[] tmp = new string[m_OutputMethod.Length + 1];
            for (int i = 0; i < m_OutputMethod.Length; i++)
            {
                if (null != m_OutputMethod[i])
                {
                    tmp[i] = m_OutputMethod[i];
                }
            }
            tmp[m_OutputMethod.Length] = target;
            m_OutputMethod = tmp;
            return (m_OutputMethod.Length - 1);
        }
        /// <summary>
        /// 指定された番目を配列から削除する
        /// </summary>
        public void RemoveAt(int target)
        {
            // A list that was never filled and an index outside 0..Length-1 are both ignored
            // silently; nothing is thrown.
            if (null == m_OutputMethod)
            {
                return;
            }
            if (target < 0 || target >= m_OutputMethod.Length)
            {
                return;
            }
            int count = 0;
            // Example: ["a","b","c"] with RemoveAt(1) skips i=1 and packs a and c into slots 0 and
            // 1. Removing the only entry leaves an empty array, not null.
            string[] tmp = new string[m_OutputMethod.Length - 1];
            for (int i = 0; i < m_OutputMethod.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_OutputMethod[i] && count < tmp.Length)
                    {
                        tmp[count] = m_OutputMethod[i];
                    }
                    count++;
                }
            }
            m_OutputMethod = tmp;
        }
        /// <summary>
        /// 配列の数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Reports the count as text. Because the setter discards its input, a count read
                // back from XML never changes the array.
                if (null == m_OutputMethod)
                {
                    return "0";
                }
                return m_OutputMethod.Length.ToString();
            }
            set
            {
            }
        }
        /// <summary>
        /// 配列のメンバ
        /// </summary>
        [XmlElement(ElementName = "OutputMethod")]
        public string[] OutputMethod
        {
            get
            {
                return m_OutputMethod;
            }
            set
            {
                m_OutputMethod = value;
            }
        }
    }
}
