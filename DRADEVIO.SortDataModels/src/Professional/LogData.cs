/*
 * Represents one log record: when it was written, a type code, the input and sort folders, the
 * file name before and after processing, the notice name, a result code, an MFP name and a
 * deletion flag. The timestamp is kept as a string, so its format is whatever the writer supplied
 * and any ordering by it is textual. The constructor clears every field except the MFP name, and
 * all properties are direct field accessors.
 */
using System;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// ログデータクラス
    /// </summary>
    [Serializable]
    public class LogData
    {
        /// <summary>ログ作成日時</summary>
        private string m_strLogDateTime;

        /// <summary>ログ種別</summary>
        private int m_nType;

        /// <summary>入力フォルダ</summary>
        private string m_strCheckFolder;

        /// <summary>分類フォルダ</summary>
        private string m_strSortFolder;

        /// <summary>実行前ファイル名</summary>
        private string m_strPreFileName;

        /// <summary>実行後ファイル名</summary>
        private string m_strAfterFileName;

        /// <summary>通知内容</summary>
        private string m_strNoticeName;

        /// <summary>処理結果</summary>
        private int m_nResult;

        /// <summary>MFP名</summary>
        private string m_MFPName;

        /// <summary>削除フラグ</summary>
        private bool m_bDelFlag;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogData()
        {
            // LogDateTime is text, not a DateTime, so ordering records by it compares characters;
            // for example, "10" sorts before "9" because '1' comes before '9'.
            m_strLogDateTime = "";
            m_nType = 0;
            m_strCheckFolder = "";
            m_strSortFolder = "";
            m_strPreFileName = "";
            m_strAfterFileName = "";
            m_strNoticeName = "";
            m_nResult = 0;
            // m_MFPName is not assigned here, so MFPName returns null on a fresh record rather
            // than the empty string the other text fields start with.
            m_bDelFlag = false;
        }

        /// <summary>
        /// ログ作成日時プロパティ
        /// </summary>
        public string LogDateTime
        {
            get
            {
                return m_strLogDateTime;
            }
            set
            {
                m_strLogDateTime = value;
            }
        }

        /// <summary>
        /// ログ種別プロパティ
        /// </summary>
        public int Type
        {
            get
            {
                return m_nType;
            }
            set
            {
                m_nType = value;
            }
        }

        /// <summary>
        /// 入力フォルダプロパティ
        /// </summary>
        public string CheckFolder
        {
            get
            {
                return m_strCheckFolder;
            }
            set
            {
                m_strCheckFolder = value;
            }
        }

        /// <summary>
        /// 分類フォルダプロパティ
        /// </summary>
        public string SortFolder
        {
            get
            {
                return m_strSortFolder;
            }
            set
            {
                m_strSortFolder = value;
            }
        }

        /// <summary>
        /// 実行前ファイル名プロパティ
        /// </summary>
        public string PreFileName
        {
            get
            {
                return m_strPreFileName;
            }
            // PreFileName and AfterFileName are independent, and setting one never updates the
            // other.
            set
            {
                m_strPreFileName = value;
            }
        }

        /// <summary>
        /// 実行後ファイル名プロパティ
        /// </summary>
        public string AfterFileName
        {
            get
            {
                return m_strAfterFileName;
            }
            set
            {
                m_strAfterFileName = value;
            }
        }

        /// <summary>
        /// 通知内容プロパティ
        /// </summary>
        public string NoticeName
        {
            get
            {
                return m_strNoticeName;
            }
            set
            {
                m_strNoticeName = value;
            }
        }

        /// <summary>
        /// 処理結果プロパティ
        /// </summary>
        public int Result
        {
            get
            {
                return m_nResult;
            }
            // Any int is accepted, and the class keeps no list of valid result codes.
            set
            {
                m_nResult = value;
            }
        }

        /// <summary>
        /// MFP名プロパティ
        /// </summary>
        public string MFPName
        {
            get
            {
                return m_MFPName;
            }
            set
            {
                m_MFPName = value;
            }
        }

        /// <summary>
        /// 削除フラグプロパティ
        /// </summary>
        public bool DelFlag
        {
            get
            {
                return m_bDelFlag;
            }
            // Setting the flag only changes this field; removing the record from any store is left
            // to the caller.
            set
            {
                m_bDelFlag = value;
            }
        }
    }
}
