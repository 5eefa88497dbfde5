/*
 * Pairs an integer icon ID with IconNo, a string number shown on the panel. Both start at zero or
 * empty and are reached through plain properties.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// アイコン情報クラス
    /// </summary>
    [Serializable]
    public class IconInfo
    {
        /// <summary>アイコンID</summary>
        private int m_IconID;

        /// <summary>パネルに表示する番号</summary>
        private string m_IconNo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IconInfo()
        {
            m_IconID = 0;
            // IconNo is a string, not an int, so it keeps leading zeros or non-digit text exactly
            // as assigned.
            m_IconNo = "";
        }

        /// <summary>
        /// アイコンIDプロパティ
        /// </summary>
        public int IconID
        {
            get
            {
                return m_IconID;
            }
            set
            {
                m_IconID = value;
            }
        }

        /// <summary>
        /// アイコンNoプロパティ
        /// </summary>
        public string IconNo
        {
            get
            {
                return m_IconNo;
            }
            set
            {
                m_IconNo = value;
            }
        }
    }
}
