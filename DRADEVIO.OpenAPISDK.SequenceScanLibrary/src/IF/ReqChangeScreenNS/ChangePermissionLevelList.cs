/*
 * Keeps a growable list of strings, written to XML as repeated ChangePermissionLevel elements, and
 * supports copying, value comparison, appending and removal by index. The single array field is
 * the only state. Add and RemoveAt replace it with a newly built array rather than editing it in
 * place, so an array taken earlier from the property no longer tracks the list. The array the
 * getter returns is the live one, though, and writing into its slots changes the list directly.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 属性クラスは、IListによって表されるプロパティの属性をラップします
    /// </summary>
    public class ChangePermissionLevelList
    {
        /// <summary>
        /// 配列
        /// </summary>
        private string[] m_ChangePermissionLevel;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChangePermissionLevelList()
        {
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public ChangePermissionLevelList Clone()
        {
            // Builds a fresh array of the same length and copies each entry, so later Add or
            // RemoveAt on either instance leaves the other untouched. A null array is left null.
            ChangePermissionLevelList ret = new ChangePermissionLevelList();
            if (null != m_ChangePermissionLevel)
            {
                ret.ChangePermissionLevel = new string[m_ChangePermissionLevel.Length];
                for (int i = 0; i < m_ChangePermissionLevel.Length; i++)
                {
                    ret.ChangePermissionLevel[i] = m_ChangePermissionLevel[i];
                }
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(ChangePermissionLevelList obj)
        {
            // Value equality. Two null arrays are equal. Null against any array, including an
            // empty one, is unequal. Otherwise the lengths must match and every position must hold
            // equal strings under ordinal, case-sensitive comparison, with null entries matching
            // only null. A null argument returns false.
            if (null != obj)
            {
                if (null != obj)
                {
                    if (null == m_ChangePermissionLevel && null != obj.ChangePermissionLevel ||
                        null != m_ChangePermissionLevel && null == obj.ChangePermissionLevel)
                    {
                        return false;
                    }
                    else if (null != m_ChangePermissionLevel && null != obj.ChangePermissionLevel)
                    {
                        if (m_ChangePermissionLevel.Length != obj.ChangePermissionLevel.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_ChangePermissionLevel.Length; i++)
                        {
                            if (null == m_ChangePermissionLevel[i] && null != obj.ChangePermissionLevel[i] ||
                                null != m_ChangePermissionLevel[i] && null == obj.ChangePermissionLevel[i])
                            {
                                return false;
                            }
                            else if (null != m_ChangePermissionLevel[i] && null != obj.ChangePermissionLevel[i])
                            {
                                if (!(obj.ChangePermissionLevel[i].Equals(m_ChangePermissionLevel[i])))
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
            // The first Add on an empty list starts from a zero-length array and returns index 0.
            if (null == m_ChangePermissionLevel)
            {
                m_ChangePermissionLevel = new string[0];
            }
            // Example: with ["1"], Add("2") creates two slots, copies "1", puts "2" at index 1 and
            // returns 1. A null target becomes a null entry.
            string[] tmp = new string[m_ChangePermissionLevel.Length + 1];
            for (int i = 0; i < m_ChangePermissionLevel.Length; i++)
            {
                if (null != m_ChangePermissionLevel[i])
                {
                    tmp[i] = m_ChangePermissionLevel[i];
                }
            }
            tmp[m_ChangePermissionLevel.Length] = target;
            m_ChangePermissionLevel = tmp;
            return (m_ChangePermissionLevel.Length - 1);
        }
        /// <summary>
        /// 指定された番目を配列から削除する
        /// </summary>
        public void RemoveAt(int target)
        {
            // Does nothing when there is no array or when the index falls outside 0..Length-1.
            if (null == m_ChangePermissionLevel)
            {
                return;
            }
            if (target < 0 || target >= m_ChangePermissionLevel.Length)
            {
                return;
            }
            int count = 0;
            // Example: ["x","y","z"] with RemoveAt(2) copies x and y into a two-slot array.
            // Removing the only entry leaves an empty array, which Equals no longer treats as
            // equal to a null one.
            string[] tmp = new string[m_ChangePermissionLevel.Length - 1];
            for (int i = 0; i < m_ChangePermissionLevel.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_ChangePermissionLevel[i] && count < tmp.Length)
                    {
                        tmp[count] = m_ChangePermissionLevel[i];
                    }
                    count++;
                }
            }
            m_ChangePermissionLevel = tmp;
        }
        /// <summary>
        /// 配列の数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Reports the count as text, "0" when no array is set. The empty setter means an
                // incoming count cannot change the list.
                if (null == m_ChangePermissionLevel)
                {
                    return "0";
                }
                return m_ChangePermissionLevel.Length.ToString();
            }
            set
            {
            }
        }
        /// <summary>
        /// 配列のメンバ
        /// </summary>
        [XmlElement(ElementName = "ChangePermissionLevel")]
        public string[] ChangePermissionLevel
        {
            get
            {
                return m_ChangePermissionLevel;
            }
            set
            {
                // Stores the caller's array reference as is, so changes the caller makes to that
                // array afterwards show up in this list.
                m_ChangePermissionLevel = value;
            }
        }
    }
}
