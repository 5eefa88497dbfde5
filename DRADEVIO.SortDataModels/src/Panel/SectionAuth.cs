/*
 * Holds one section's authentication pair: a section code, described as its left three digits, and
 * its password, both empty strings by default. No length check is made, so values of any length
 * are stored as given.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// 拠点認証情報
    /// </summary>
    [Serializable]
    public class SectionAuth
    {
        public SectionAuth()
        {
            m_SectionName = "";
            m_Password = "";
        }

        /// <summary>
        /// 拠点コード(左3桁)
        /// </summary>
        private string m_SectionName;
        public string SectionName
        {
            get { return m_SectionName; }
            set { m_SectionName = value; }
        }

        /// <summary>
        /// 拠点認証パスワード
        /// </summary>
        private string m_Password;
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
    }
}
