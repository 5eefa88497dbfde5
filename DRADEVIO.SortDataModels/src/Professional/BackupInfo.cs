/*
 * Describes the backup setup: an on/off flag, a backup method code, an error path, a protocol
 * code, a local destination path and an SMB connection object from the Sort namespace. The
 * constructor gives every field a non-null default, with backup off and both codes at 0. Each
 * property is a direct field accessor. LocalPath and SMBInfo are stored side by side whatever
 * ProtocolType holds, so choosing between them is left to the code that reads this object.
 */
using System;
using DRADEVIO.SortDataModels.Sort;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// バックアップ設定クラス
    /// </summary>
    [Serializable]
    public class BackupInfo
    {
        /// <summary>バックアップ機能使用フラグ</summary>
        private bool m_IsBackupFunction;

        /// <summary>バックアップ方法</summary>
        private int m_BackupType;

        /// <summary>エラーパス</summary>
        private string m_ErrorPath;

        /// <summary>プロトコル種別</summary>
        private int m_ProtocolType;

        /// <summary>バックアップ先ローカル</summary>
        private string m_LocalPath;

        /// <summary>SMB接続利用情報</summary>
        private SMBInfo m_SMBInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackupInfo()
        {
            m_IsBackupFunction = false;
            m_BackupType = 0;
            m_ErrorPath = "";
            m_ProtocolType = 0;
            m_LocalPath = "";
            // The SMBInfo instance is created even while backup is off, so SMBInfo can be read
            // without a null check until someone assigns null.
            m_SMBInfo = new SMBInfo();
        }

        /// <summary>
        /// バックアップ機能使用フラグプロパティ
        /// </summary>
        public bool IsBackupFunction
        {
            get
            {
                return m_IsBackupFunction;
            }
            set
            {
                m_IsBackupFunction = value;
            }
        }

        /// <summary>
        /// バックアップ方法プロパティ
        /// </summary>
        public int BackupType
        {
            get
            {
                return m_BackupType;
            }
            set
            {
                m_BackupType = value;
            }
        }

        /// <summary>
        /// エラーパスプロパティ
        /// </summary>
        public string ErrorPath
        {
            get
            {
                return m_ErrorPath;
            }
            // The error path is stored as given and is not validated here.
            set
            {
                m_ErrorPath = value;
            }
        }

        /// <summary>
        /// プロトコル種別プロパティ
        /// </summary>
        public int ProtocolType
        {
            get
            {
                return m_ProtocolType;
            }
            set
            {
                m_ProtocolType = value;
            }
        }

        /// <summary>
        /// バックアップ先ローカルプロパティ
        /// </summary>
        public string LocalPath
        {
            get
            {
                return m_LocalPath;
            }
            set
            {
                m_LocalPath = value;
            }
        }

        /// <summary>
        /// SMB接続利用情報プロパティ
        /// </summary>
        public SMBInfo SMBInfo
        {
            get
            {
                return m_SMBInfo;
            }
            // Replacing SMBInfo swaps the reference; the setter accepts null.
            set
            {
                m_SMBInfo = value;
            }
        }
    }
}
