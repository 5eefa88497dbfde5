/*
 * Describes one rename element by number and name, with separate flags for whether it may be used
 * in file renaming and in folder renaming. Both flags start false, the number 0 and the name
 * empty, and the properties store whatever they are given.
 */
using System;

namespace DRADEVIO.SortDataModels.ReName
{
    /// <summary>
    /// リネームの詳細設定
    /// 各リネーム要素を定義しているかＩＤ管理しているかを示す
    /// </summary>
    [Serializable]
    public class RenameElement
    {
        /// <summary>リネームの要素番号</summary>
        private int m_No;

        /// <summary>名前</summary>
        private string m_Name;

        /// <summary>使用有無</summary>
        private bool m_IsFileEnable;

        /// <summary>使用有無</summary>
        private bool m_IsFolderEnable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RenameElement()
        {
            m_No = 0;
            m_Name = "";
            // The file and folder flags are independent, so an element can be on for files,
            // folders, both or neither; with both starting false, a new element is off everywhere.
            m_IsFileEnable = false;
            m_IsFolderEnable = false;
        }

        /// <summary>
        /// 番号
        /// </summary>
        public int No
        {
            get
            {
                return m_No;
            }
            // No is not checked for uniqueness within a list.
            set
            {
                m_No = value;
            }
        }

        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// リネーム使用の可不可(ファイル用)
        /// </summary>
        public bool IsFileEnable
        {
            get
            {
                return m_IsFileEnable;
            }
            set
            {
                m_IsFileEnable = value;
            }
        }

        /// <summary>
        /// リネーム使用の可不可(フォルダー用)
        /// </summary>
        public bool IsFolderEnable
        {
            get
            {
                return m_IsFolderEnable;
            }
            set
            {
                m_IsFolderEnable = value;
            }
        }
    }
}
