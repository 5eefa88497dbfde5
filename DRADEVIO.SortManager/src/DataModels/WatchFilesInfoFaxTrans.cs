/*
 * Carries a watched file together with its FAX transfer sort settings. The property only reads and
 * writes the backing field, which starts out null.
 */
using DRADEVIO.SortDataModels.Sort;

namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 監視ファイル情報[FAX 転送]
    /// </summary>
    public class WatchFilesInfoFaxTrans : WatchFilesInfo
    {
        #region フィールド
        private FAXTransferSortInfo m_FAXTransSortInfo;                                          /// <summary>FAX転送仕分け設定</summary>
        #endregion

        #region プロパティ
        public FAXTransferSortInfo FAXTransSortInfo { get => m_FAXTransSortInfo; set => m_FAXTransSortInfo = value; }
        #endregion
    }
}
