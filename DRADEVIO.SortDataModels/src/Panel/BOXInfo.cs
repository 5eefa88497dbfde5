/*
 * Holds the settings of one BOX as a serializable set of values: a number, a use mode, a type, a
 * file-format code, a password and memo, a FAX sender ID, and two authentication switches, each
 * paired with a UserAuth or SectionAuth object. The constructor fills every field, so a fresh
 * instance has no null members. Each property then reads or writes its backing field directly,
 * with no checks or side effects. A flag and its object are stored independently, so nothing here
 * keeps IsUserAuth and UserAuth, or IsSectionAuth and SectionAuth, in step.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// BOX情報クラス
    /// </summary>
    [Serializable]
    public class BOXInfo
    {
        /// <summary>BOX番号</summary>
        private int m_BOXNo;

        /// <summary>BOX使用モード</summary>
        private int m_BOXUsed;

        /// <summary>FAX送信元ID</summary>
        private string m_FAXSenderID;

        /// <summary>BOX機能使用フラグ</summary>
        private bool m_IsBoxFunction;

        /// <summary>BOXパスワード</summary>
        private string m_BOXPassword;

        /// <summary>BOXモード</summary>
        private int m_BOXType;

        /// <summary>ファイル保存形式</summary>
        private int m_BOXFileFormat;

        /// <summary>BOXメモ</summary>
        private string m_Memo;

        /// <summary>ユーザ認証使用フラグ</summary>
        private bool m_IsUserAuth;

        /// <summary>ユーザ認証情報</summary>
        private UserAuth m_UserAuth;

        /// <summary>部門認証使用フラグ</summary>
        private bool m_IsSectionAuth;

        /// <summary>部門認証情報</summary>
        private SectionAuth m_SectionAuth;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BOXInfo()
        {
            // Because the class is [Serializable], formatters that honour that attribute store
            // these private fields by name, so renaming an m_ field changes the stored form.
            m_BOXNo = 0;
            m_BOXUsed = 0;
            // String fields start empty rather than null, so calls such as Length on FAXSenderID,
            // BOXPassword or Memo work on a fresh instance.
            m_FAXSenderID = "";
            m_IsBoxFunction = false;
            m_BOXPassword = "";
            // BOXType starts at 1 rather than at the 0 the other int fields use.
            m_BOXType = 1;
            // BOXFileFormat starts at -1, the only negative default here, so code comparing it
            // against 0 or other codes sees -1 until a value is assigned.
            m_BOXFileFormat = -1;
            m_Memo = "";
            m_IsUserAuth = false;
            // Both auth objects are created even while their flags are false, so UserAuth and
            // SectionAuth can be read on a fresh instance without a null check.
            m_UserAuth = new UserAuth();
            m_IsSectionAuth = false;
            m_SectionAuth = new SectionAuth();
        }

        /// <summary>
        /// BOX番号プロパティ
        /// </summary>
        public int BOXNo
        {
            get
            {
                return m_BOXNo;
            }
            set
            {
                m_BOXNo = value;
            }
        }

        /// <summary>
        /// BOX使用モードプロパティ
        /// </summary>
        public int BOXUsed
        {
            get
            {
                return m_BOXUsed;
            }
            set
            {
                m_BOXUsed = value;
            }
        }

        /// <summary>
        /// FAX送信元IDプロパティ
        /// </summary>
        public string FAXSenderID
        {
            get
            {
                return m_FAXSenderID;
            }
            set
            {
                m_FAXSenderID = value;
            }
        }

        /// <summary>
        /// BOX機能使用フラグプロパティ
        /// </summary>
        public bool IsBoxFunction
        {
            get
            {
                return m_IsBoxFunction;
            }
            set
            {
                m_IsBoxFunction = value;
            }
        }

        /// <summary>
        /// BOXパスワードプロパティ
        /// </summary>
        public string BOXPassword
        {
            get
            {
                return m_BOXPassword;
            }
            set
            {
                m_BOXPassword = value;
            }
        }

        /// <summary>
        /// BOXモードプロパティ
        /// </summary>
        public int BOXType
        {
            get
            {
                return m_BOXType;
            }
            set
            {
                m_BOXType = value;
            }
        }

        /// <summary>
        /// ファイル保存形式プロパティ
        /// </summary>
        public int BOXFileFormat
        {
            get
            {
                return m_BOXFileFormat;
            }
            set
            {
                m_BOXFileFormat = value;
            }
        }

        /// <summary>
        /// BOXメモプロパティ
        /// </summary>
        public string Memo
        {
            get
            {
                return m_Memo;
            }
            set
            {
                m_Memo = value;
            }
        }

        /// <summary>
        /// ユーザ認証使用フラグプロパティ
        /// </summary>
        public bool IsUserAuth
        {
            get
            {
                return m_IsUserAuth;
            }
            set
            {
                m_IsUserAuth = value;
            }
        }

        /// <summary>
        /// ユーザ認証情報プロパティ
        /// </summary>
        public UserAuth UserAuth
        {
            get
            {
                return m_UserAuth;
            }
            // The setter accepts null and replaces the instance made in the constructor, after
            // which the non-null starting state no longer holds.
            set
            {
                m_UserAuth = value;
            }
        }

        /// <summary>
        /// 部門認証使用フラグプロパティ
        /// </summary>
        public bool IsSectionAuth
        {
            get
            {
                return m_IsSectionAuth;
            }
            // Changing the flag does not touch SectionAuth; that object keeps whatever it already
            // held.
            set
            {
                m_IsSectionAuth = value;
            }
        }

        /// <summary>
        /// 部門認証情報プロパティ
        /// </summary>
        public SectionAuth SectionAuth
        {
            get
            {
                return m_SectionAuth;
            }
            set
            {
                m_SectionAuth = value;
            }
        }
    }
}
