/*
 * Links an integer icon ID to an icon file name for an MFP-shared icon. Both start at 0 and empty,
 * and the properties store whatever they are given.
 */
using System;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// MFP登録共通アイコン情報クラス
    /// </summary>
    [Serializable]
    public class MFPIconInfo
    {
        /// <summary>アイコンID</summary>
        private int m_IconID;

        /// <summary>アイコンファイル名</summary>
        private string m_IconFileName;

        /// <summary>
        ///コンストラクタ
        /// </summary>
        public MFPIconInfo()
        {
            m_IconID = 0;
            // The file name is kept as text only; nothing here checks that the file exists or that
            // IconID values are unique.
            m_IconFileName = "";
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
        /// アイコンファイル名プロパティ
        /// </summary>
        public string IconFileName
        {
            get
            {
                return m_IconFileName;
            }
            set
            {
                m_IconFileName = value;
            }
        }
    }
}
