/*
 * Attaches OtherFileinfo, the settings for the other watched folder, to a watched-file record.
 * Nothing is held until a caller assigns the property.
 */
using DRADEVIO.SortDataModels.Sort;

namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 監視ファイル情報[その他]
    /// </summary>
    public class WatchFilesInfoOther : WatchFilesInfo
    {
        #region フィールド
        private OtherFileinfo m_OtherFileinfo;                                                   /// <summary>その他監視フォルダ設定</summary>
        #endregion

        #region プロパティ
        public OtherFileinfo OtherFileinfo { get => m_OtherFileinfo; set => m_OtherFileinfo = value; }
        #endregion
    }
}
