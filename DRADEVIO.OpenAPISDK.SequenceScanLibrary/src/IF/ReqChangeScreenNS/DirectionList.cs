/*
 * Keeps a growable list of strings, written to XML as repeated Direction elements, and supports
 * copying, value comparison, appending and removal by index. The array is the sole state, and Add
 * and RemoveAt each replace it with a new array rather than changing it in place. A reference
 * taken from the Direction property before a change keeps the old contents. A null array and an
 * empty array both report "0" but compare unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、IListによって表されるプロパティの属性をラップします
    /// </summary>
    public class DirectionList
    {
        /// <summary>
        /// 配列
        /// </summary>
        private string[] m_Direction;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionList()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public DirectionList Clone()
        {
            // Copies each entry into a new array so the clone can be edited independently. A null
            // array is carried over as null.
            DirectionList ret = new DirectionList();
            if (null != m_Direction)
            {
                ret.Direction = new string[m_Direction.Length];
                for (int i = 0; i < m_Direction.Length; i++)
                {
                    ret.Direction[i] = m_Direction[i];
                }
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(DirectionList obj)
        {
            // Value comparison. Both arrays null is equal; one null is not, even against an empty
            // array. Otherwise the lengths must match and each position must hold ordinally equal
            // strings, so "90" and "+90" differ, and a null entry matches only null. A null
            // argument gives false.
            if (null != obj)
            {
                if (null != obj)
                {
                    if (null == m_Direction && null != obj.Direction ||
                        null != m_Direction && null == obj.Direction)
                    {
                        return false;
                    }
                    else if (null != m_Direction && null != obj.Direction)
                    {
                        if (m_Direction.Length != obj.Direction.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Direction.Length; i++)
                        {
                            if (null == m_Direction[i] && null != obj.Direction[i] ||
                                null != m_Direction[i] && null == obj.Direction[i])
                            {
                                return false;
                            }
                            else if (null != m_Direction[i] && null != obj.Direction[i])
                            {
                                if (!(obj.Direction[i].Equals(m_Direction[i])))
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
            // An unfilled list is treated as empty, so the first Add returns index 0.
            if (null == m_Direction)
            {
                m_Direction = new string[0];
            }
            // Example: with ["auto","90"], Add("180") creates three slots, copies both entries,
            // stores "180" at index 2 and returns 2.
            string[] tmp = new string[m_Direction.Length + 1];
            for (int i = 0; i < m_Direction.Length; i++)
            {
                if (null != m_Direction[i])
                {
                    tmp[i] = m_Direction[i];
                }
            }
            tmp[m_Direction.Length] = target;
            m_Direction = tmp;
            return (m_Direction.Length - 1);
        }
        /// <summary>
        /// 指定された番目を配列から削除する
        /// </summary>
        public void RemoveAt(int target)
        {
            // Silently returns when there is no array or the index is outside 0..Length-1.
            if (null == m_Direction)
            {
                return;
            }
            if (target < 0 || target >= m_Direction.Length)
            {
                return;
            }
            int count = 0;
            // Example: ["auto","90","-90"] with RemoveAt(1) skips index 1 and yields
            // ["auto","-90"]. Removing the only entry leaves an empty array, not null.
            string[] tmp = new string[m_Direction.Length - 1];
            for (int i = 0; i < m_Direction.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_Direction[i] && count < tmp.Length)
                    {
                        tmp[count] = m_Direction[i];
                    }
                    count++;
                }
            }
            m_Direction = tmp;
        }
        /// <summary>
        /// 配列の数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Returns the count as text, "0" for a null array. The setter discards its input,
                // so the count always follows the array.
                if (null == m_Direction)
                {
                    return "0";
                }
                return m_Direction.Length.ToString();
            }
            set
            {
            }
        }
        /// <summary>
        /// 配列のメンバ
        /// </summary>
        [XmlElement(ElementName = "Direction")]
        public string[] Direction
        {
            get
            {
                return m_Direction;
            }
            set
            {
                m_Direction = value;
            }
        }
    }
}
