/*
 * Keeps the ordered array of language choices and copies it into a new array on every change. Add
 * appends one entry at the end and RemoveAt drops the entry at one index, and both swap the field
 * for the rebuilt array. Clone produces an independent array, Equals compares entry by entry in
 * order, and ArraySize gives the count as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// ファイル名及びアプリにジョブ投入時の言語 初期値リスト　クラスファイル
    /// </summary>
    public class LanguageSelectionList
    {
        /// <summary>
        /// Null means no list. Equals distinguishes it from an empty array, while ArraySize returns
        /// "0" for both.
        /// </summary>
        private string[] m_LanguageSelection;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LanguageSelectionList()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>生成オブジェクト</returns>
        public LanguageSelectionList Clone()
        {
            LanguageSelectionList mySrc = new LanguageSelectionList();
            if (this.m_LanguageSelection != null)
            {
                // A fresh array is created, so changes made later through Add or RemoveAt on one
                // list leave the other unchanged.
                mySrc.LanguageSelection = new string[this.m_LanguageSelection.Length];
                for(int i=0;i<this.m_LanguageSelection.Length;i++)
                {
                    mySrc.LanguageSelection[i] = this.m_LanguageSelection[i];
                }
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(LanguageSelectionList obj)
        {
            // A null argument is never equal; the identical nested check repeats it.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_LanguageSelection == null && obj.LanguageSelection != null) { return false; }
                    else if (this.m_LanguageSelection != null && obj.LanguageSelection == null) { return false; }
                    else if (this.m_LanguageSelection != null && obj.LanguageSelection != null)
                    {
                        // A length difference decides the result before any entry is compared, and
                        // it guards the indexes used below.
                        if (this.m_LanguageSelection.Length != obj.LanguageSelection.Length)
                        {
                            return false;
                        }
                        for (int ii = 0; ii < this.m_LanguageSelection.Length; ii++)
                        {
                            // Entries must match in the same slot under ordinal, case-sensitive
                            // comparison. For example, ["ja", "en"] is unequal to ["en", "ja"],
                            // and null matches only null.
                            if (this.m_LanguageSelection[ii] == null && obj.LanguageSelection[ii] != null) { return false; }
                            else if (this.m_LanguageSelection[ii] != null && obj.LanguageSelection[ii] == null) { return false; }
                            else if (this.m_LanguageSelection[ii] != null && obj.LanguageSelection[ii] != null)
                            {
                                if (!(obj.LanguageSelection[ii].Equals(this.m_LanguageSelection[ii]))) { return false; }
                            }
                        }                        
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
            
        /// <summary>
        /// 項目追加
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加後配列数</returns>
        public int Add(string target)
        {
            // A missing array is replaced with an empty one so the append logic below never sees
            // null.
            if (m_LanguageSelection == null)
            {
                m_LanguageSelection = new string[0];
            }
            // One slot longer than before. Null entries are skipped by the copy but stay null in
            // the new array anyway.
            string[] LanguageSelection = new string[m_LanguageSelection.Length + 1];
            for(int i=0;i<m_LanguageSelection.Length;i++)
            {
                if (m_LanguageSelection[i] != null)
                {
                    LanguageSelection[i] = m_LanguageSelection[i];
                }
            }
            // target always goes at the end. With ["ja"], Add("en") produces ["ja", "en"].
            LanguageSelection[m_LanguageSelection.Length] = target;
            m_LanguageSelection = LanguageSelection;
            // Returns the position of the new entry, which is 1 in that example.
            return m_LanguageSelection.Length - 1;
        }

        /// <summary>
        /// 項目の削除
        /// </summary>
        /// <param name="target">削除対象</param>
        public void RemoveAt(int target)
        {
            // A null list makes this a no-op.
            if (m_LanguageSelection == null)
            {
                return;
            }
            // An out-of-range index, including a negative one, is ignored without an exception.
            if (target < 0 || target >= m_LanguageSelection.Length)
            {
                return;
            }
            // ii is the write index into the shorter array; it lags i by one once the removed slot
            // is passed.
            int ii = 0;
            // Removing the sole entry leaves an empty array, after which ArraySize reports "0".
            string[] LanguageSelection = new string[m_LanguageSelection.Length - 1];
            for (int i = 0; i < m_LanguageSelection.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                else
                {
                    // ii advances even past null entries, so the remaining order is preserved. For
                    // example, ["ja", "en", "zh"] with RemoveAt(2) gives ["ja", "en"].
                    if (m_LanguageSelection[i] != null && ii < LanguageSelection.Length)
                    {
                        LanguageSelection[ii] = m_LanguageSelection[i];
                    }
                    ii++;
                }
            }
            m_LanguageSelection = LanguageSelection;
        }
        #region プロパティ

        /// <summary>
        /// 配列数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is read from the array each time, so it always reflects the current
                // list.
                if (this.m_LanguageSelection == null) { return "0"; }
                else { return this.m_LanguageSelection.Length.ToString(); }
            }
            // Incoming values are dropped; the setter exists only so XmlSerializer, which needs
            // both accessors, includes the property.
            set { ; }
        }

        /// <summary>
        /// With XmlSerializer, each entry is written as a sibling LanguageSelection element and no
        /// wrapper element is produced.
        /// </summary>
        [XmlElement("LanguageSelection")]        public string[] LanguageSelection
        {
            get { return this.m_LanguageSelection; }
            set { this.m_LanguageSelection = value; }
        }


        #endregion 
    }
}
