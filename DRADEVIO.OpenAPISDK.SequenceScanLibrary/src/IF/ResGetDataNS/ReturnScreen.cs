/*
 * Holds a single Type string for a return-screen entry. Clone gives a new instance carrying the
 * same string, and Equals matches when both Types are null or have the same characters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// 取得データクラス
    /// </summary>
    public class ReturnScreen
    {
        /// <summary>
        /// type
        /// </summary>
        private string m_Type = null;

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ReturnScreen Clone()
        {
            ReturnScreen t = new ReturnScreen();
            // Strings are immutable, so sharing the reference keeps the copy independent.
            t.Type = m_Type;
            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ReturnScreen obj)
        {
            if (obj != null)
            {
                // Null on exactly one side is a mismatch, and null on both sides counts as equal.
                if ((m_Type == null && obj.Type != null)
                    || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                if (m_Type != null && obj.Type != null)
                {
                    // The comparison is ordinal and case-sensitive.
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument never matches.
            return false;
        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }
}
