/*
 * Pairs a watched file with its FAX TSI sort settings. They sit in a single field behind a plain
 * property, and that field is null until assigned.
 */
using DRADEVIO.SortDataModels.Sort;

namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 監視ファイル情報[FAX TSI]
    /// </summary>
    public class WatchFilesInfoFaxTSI : WatchFilesInfo
    {
        #region フィールド
        private FAXTSISortInfo m_FAXTSISortInfo;                                                 /// <summary>FAX TSI仕分け設定</summary>
        #endregion

        #region プロパティ
        public FAXTSISortInfo FAXTSISortInfo { get => m_FAXTSISortInfo; set => m_FAXTSISortInfo = value; }
        #endregion
    }
}
