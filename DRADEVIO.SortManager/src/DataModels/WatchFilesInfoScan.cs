/*
 * Extends the shared watched-file record with what a scanned file needs: the device address, the
 * second control file and a category path. Both strings start empty rather than null. CtrlFile2
 * stays null until it is set, so readers must check it before use.
 */
using DRADEVIO.SortDataModels.Sort;

namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 監視ファイル情報[SCAN]
    /// </summary>
    public class WatchFilesInfoScan : WatchFilesInfo
    {
        #region フィールド
        private string m_IPAddress = "";                                                         /// <summary>MFPのIPアドレス</summary>
        private SortControlFile2 m_CtrlFile2;                                                    /// <summary>コントロールファイル2</summary>
        private string m_CategoryPath = "";                                                      /// <summary>カテゴリパス</summary>
        #endregion

        #region プロパティ
        public string IPAddress { get => m_IPAddress; set => m_IPAddress = value; }
        public SortControlFile2 CtrlFile2 { get => m_CtrlFile2; set => m_CtrlFile2 = value; }
        public string CategoryPath { get => m_CategoryPath; set => m_CategoryPath = value; }
        #endregion
    }
}
