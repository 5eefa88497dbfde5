/*
 * Holds the logging options: whether logging is on, how many days logs are kept, and a retry count
 * for getting files. They default to on, 365 and 3.
 */
using System;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// ログ設定クラス
    /// </summary>
    [Serializable]
    public class LogSetting
    {
        /// <summary>ログ機能使用フラグ</summary>
        private bool m_IsLogFunction;

        /// <summary>ログ保存日数</summary>
        private int m_SaveDays;

        /// <summary>エラーリトライ回数</summary>
        private int m_GetFileRetryCount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogSetting()
        {
            m_IsLogFunction = true;
            // 365 days gives one year of retention by default; the setter takes any int, including
            // 0 or negatives, without clamping.
            m_SaveDays = 365;
            // GetFileRetryCount starts at 3, and like SaveDays its setter applies no range.
            m_GetFileRetryCount = 3;
        }

        /// <summary>
        /// ログ機能使用フラグプロパティ
        /// </summary>
        public bool IsLogFunction
        {
            get
            {
                return m_IsLogFunction;
            }
            set
            {
                m_IsLogFunction = value;
            }
        }

        /// <summary>
        /// ログ保存日数プロパティ
        /// </summary>
        public int SaveDays
        {
            get
            {
                return m_SaveDays;
            }
            set
            {
                m_SaveDays = value;
            }
        }

        /// <summary>
        /// エラーリトライ回数プロパティ
        /// </summary>
        public int GetFileRetryCount
        {
            get
            {
                return m_GetFileRetryCount;
            }
            set
            {
                m_GetFileRetryCount = value;
            }
        }
    }
}
