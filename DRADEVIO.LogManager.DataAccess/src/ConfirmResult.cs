using System;

namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// 無通確認結果クラス
    /// </summary>
    [Serializable()]
    public class ConfirmResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        public const int RESULT_SUCCESS                        = 0;
        /// <summary>
        /// 操作不可エラー
        /// </summary>
        public const int RESULT_OP_ERROR                       = 1;
        /// <summary>
        /// 対象データなし
        /// </summary>
        public const int RESULT_NOT_FOUND                      = 2;
        /// <summary>
        /// （未設定）→（閲覧済み）：更新エラー
        /// </summary>
        public const int RESULT_NOTREAD_TO_ALREADYREAD_ERROR   = 3;
        /// <summary>
        /// （確認中）→（閲覧済み）：他者操作エラー
        /// </summary>
        public const int RESULT_CONFIRM_TO_ALREADYREAD_OTHER_ERROR   = 4;
        /// <summary>
        /// （閲覧済み）→（確認中）：更新エラー
        /// </summary>
        public const int RESULT_ALREADYREAD_TO_CONFIRM_ERROR   = 5;
        /// <summary>
        /// （閲覧済み）→（確認中）：他者操作エラー
        /// </summary>
        public const int RESULT_ALREADYREAD_TO_CONFIRM_OTHER_ERROR = 6;
        /// <summary>
        /// （閲覧済み）→（閲覧済み）：更新エラー
        /// </summary>
        public const int RESULT_ALREADYREAD_TO_ALREADYREAD_ERROR = 7;
        /// <summary>
        /// （閲覧済み）→（閲覧済み）：他者操作エラー
        /// </summary>
        public const int RESULT_ALREADYREAD_TO_ALREADYREAD_OTHER_ERROR = 8;

        /// <summary>
        /// 結果
        /// </summary>
        private int m_result;
        /// <summary>
        /// FAXログ
        /// </summary>
        private FaxLogDataSet m_faxLogDataSet;

        /// <summary>
        /// 結果
        /// </summary>
        public int Result
        {
            // Holds one of the RESULT_* codes above. The setter does not check the range, so any
            // int is stored as given.
            get { return m_result; }
            set { m_result = value; }
        }

        /// <summary>
        /// FAXログ
        /// </summary>
        public FaxLogDataSet FaxLogDataSet
        {
            // May be null when no entry was found or the update failed. Only the shown code sets
            // it, through this setter, so callers should check it before use.
            get{ return m_faxLogDataSet;}
            set{ m_faxLogDataSet = value;}
        }

    }
}
