/*
 * Wraps an optional FileTypeList as the file type candidates and passes copy and comparison
 * through to that list. Clone yields a holder with a separate copy of the array, and Equals
 * returns true only when both lists are null or their entries match in the same order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// ファイル形式候補を規定するクラスファイル
    /// </summary>
    public class FileTypeSelectionItem
    {
        /// <summary>
        /// Null until assigned; Clone and Equals treat it as a valid empty state.
        /// </summary>
        private FileTypeList m_FileTypeList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileTypeSelectionItem()
        {
            this.m_FileTypeList = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public FileTypeSelectionItem Clone()
        {
            FileTypeSelectionItem mySrc = new FileTypeSelectionItem();
            // When no list is present, the copy also has none.
            if (this.m_FileTypeList != null)
            {
                mySrc.FileTypeList = this.m_FileTypeList.Clone();
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(FileTypeSelectionItem obj)
        {
            // A null argument is never equal to this object.
            if (obj != null)
            {
                if (this.m_FileTypeList == null && obj.FileTypeList != null) { return false; }
                else if (this.m_FileTypeList != null && obj.FileTypeList == null) { return false; }
                else if(this.m_FileTypeList != null && obj.FileTypeList != null)
                {
                    // Delegates to FileTypeList.Equals, which compares length and then each entry
                    // by ordinal string equality.
                    if (!(obj.FileTypeList.Equals(this.m_FileTypeList))) { return false; }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

#region プロパティ

        public FileTypeList FileTypeList
        {
            get { return this.m_FileTypeList; }
            set { this.m_FileTypeList = value; }
        }

#endregion 
    }
}
