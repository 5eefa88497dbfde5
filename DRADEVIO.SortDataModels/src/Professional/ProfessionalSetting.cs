/*
 * Groups the professional-level options into one serializable object of six parts: log, backup, AP
 * button, SSL, MFP registration and MFP icon settings. The constructor builds each part with its
 * own defaults, so a fresh instance can be walked down, for example to LogInfo.SaveDays, without
 * null checks. Each property hands back the live child object, so changes made through it land in
 * this setting.
 */
using System;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// プロフェッショナル設定クラス
    /// </summary>
    [Serializable]
    public class ProfessionalSetting
    {
        /// <summary>ログ設定</summary>
        private LogSetting m_LogSetting;

        /// <summary>バックアップ設定</summary>
        private BackupInfo m_BackupInfo;

        /// <summary>AP連携ボタン情報</summary>
        private APButtonInfo m_APButtonInfo;

        /// <summary>SSL情報</summary>
        private SSLInfo m_SSLInfo;

        /// <summary>MFP登録設定</summary>
        private MFPRegistSetting m_MFPRegistSetting;

        /// <summary>MFPアイコン設定</summary>
        private MFPIconSetting m_MFPIconSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProfessionalSetting()
        {
            // Each child's constructor sets its own defaults, so a new ProfessionalSetting starts
            // with logging on for 365 days, backup off, SSL off, registration type 0 and an empty
            // icon list.
            m_LogSetting = new LogSetting();
            m_BackupInfo = new BackupInfo();
            m_APButtonInfo = new APButtonInfo();
            m_SSLInfo = new SSLInfo();
            m_MFPRegistSetting = new MFPRegistSetting();
            m_MFPIconSetting = new MFPIconSetting();
        }

        /// <summary>
        /// ログ設定プロパティ
        /// </summary>
        public LogSetting LogInfo
        {
            // The property is named LogInfo although it wraps m_LogSetting of type LogSetting, so
            // code must use LogInfo to reach it.
            get
            {
                return m_LogSetting;
            }
            // Setters here accept null, after which a read such as LogInfo.SaveDays would throw a
            // NullReferenceException.
            set
            {
                m_LogSetting = value;
            }
        }

        /// <summary>
        /// バックアップ設定プロパティ
        /// </summary>
        public BackupInfo BackupInfo
        {
            get
            {
                return m_BackupInfo;
            }
            set
            {
                m_BackupInfo = value;
            }
        }

        /// <summary>
        /// AP連携ボタンプロパティ
        /// </summary>
        public APButtonInfo APButtonInfo
        {
            get
            {
                return m_APButtonInfo;
            }
            set
            {
                m_APButtonInfo = value;
            }
        }

        /// <summary>
        ///SSL情報プロパティ
        /// </summary>
        public SSLInfo SSLInfo
        {
            get
            {
                return m_SSLInfo;
            }
            set
            {
                m_SSLInfo = value;
            }
        }

        /// <summary>
        ///MFP登録設定プロパティ
        /// </summary>
        public MFPRegistSetting MFPRegistSetting
        {
            get
            {
                return m_MFPRegistSetting;
            }
            set
            {
                m_MFPRegistSetting = value;
            }
        }

        /// <summary>
        ///MFPアイコン設定プロパティ
        /// </summary>
        public MFPIconSetting MFPIconSetting
        {
            get
            {
                return m_MFPIconSetting;
            }
            set
            {
                m_MFPIconSetting = value;
            }
        }
    }
}
