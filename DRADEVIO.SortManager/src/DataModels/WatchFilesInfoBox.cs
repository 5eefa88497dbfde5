/*
 * Adds the BOX sort settings to the shared watched-file record. The property reads and writes one
 * backing field, which stays null until a caller assigns it.
 */
using DRADEVIO.SortDataModels.Sort;

namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 監視ファイル情報[BOX]
    /// </summary>
    public class WatchFilesInfoBox : WatchFilesInfo
    {
        #region フィールド
        private BoxSortInfo m_BoxSortInfo;                                                       /// <summary>BOX仕分け設定</summary>
        #endregion

        #region プロパティ
        public BoxSortInfo BoxSortInfo { get => m_BoxSortInfo; set => m_BoxSortInfo = value; }
        #endregion
    }
}
