/*
 * Pairs a data ID with a count, starting as an empty ID and zero. RegistrationInfo keeps a list of
 * these for each registration. The count is a plain int with no bounds or overflow guard.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// カウントデータ情報
    /// </summary>
    [Serializable]
    public class StudyData
    {
        public StudyData()
        {
            m_DataID = "";
            m_Count = 0;
        }

        /// <summary>
        /// データID
        /// </summary>
		private string m_DataID;
        public string DataID
        {
            get { return m_DataID; }
            set { m_DataID = value; }
        }

        /// <summary>
        /// サーバ同士問い合わせ時のカウント
        /// </summary>
        private int m_Count;
        public int Count
        {
            get { return m_Count; }
            set { m_Count = value; }
        }
    }
}
