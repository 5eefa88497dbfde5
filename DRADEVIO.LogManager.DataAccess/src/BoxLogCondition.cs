/*
 * Holds the filters and paging for a BoxLog search. BoxLogDataAccess.Find adds one AND-ed WHERE
 * term for each field that is set, so a condition with every filter null matches all rows.
 * FileDateTo covers its whole day, because the query compares against the next midnight.
 */
using System;

namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// Marked serializable so it can be passed by value to the remoted BoxLogDataAccess.
    /// </summary>
    [Serializable]
    public class BoxLogCondition
    {
        /// <summary>
        /// FileDateの開始日付を取得または設定します
        /// </summary>
        public DateTime? FileDateFrom { get; set; }

        /// <summary>
        /// FileDateの終了日付を取得または設定します
        /// </summary>
        public DateTime? FileDateTo { get; set; }

        /// <summary>
        /// BoxNoの開始番号を取得または設定します
        /// </summary>
        public int? BoxNoFrom { get; set; }

        /// <summary>
        /// BoxNoの終了番号を取得または設定します
        /// </summary>
        public int? BoxNoTo { get; set; }

        /// <summary>
        /// FileNameを取得または設定します
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// SaveFileNameを取得または設定します
        /// </summary>
        public string SaveFileName { get; set; }

        /// <summary>
        /// Resultを取得または設定します
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// 除外するResultを取得または設定します
        /// </summary>
        public string NotResult { get; set; }

        /// <summary>
        /// MFPのIPアドレスを取得または設定します
        /// </summary>
        public string MfpIPAddress { get; set; }

        /// <summary>
        /// ページを取得または設定します
        /// </summary>
        public int Page { get => m_page; set => m_page = value; }

        /// <summary>
        /// Pages start at 1: Find skips (Page - 1) * CountParPage rows, so page 1 skips none.
        /// </summary>
        private int m_page = 1;

        /// <summary>
        /// ページあたりのアイテム数を取得または設定します
        /// </summary>
        public int CountParPage { get => m_countParPage; set => m_countParPage = value; }

        /// <summary>
        /// Rows per page, used as the LIMIT; with 100, page 3 skips 200 rows and reads rows 201 to
        /// 300.
        /// </summary>
        private int m_countParPage = 100;
    }
}
