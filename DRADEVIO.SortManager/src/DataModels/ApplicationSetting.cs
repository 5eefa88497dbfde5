/*
 * Serializable holder for the log file path, the log output type and the notification mail size
 * limits. Its properties pass values straight through without checks.
 */
using System;

namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// アプリケーション設定情報（SortManagerApplicationSetting.xml）
    /// </summary>
    [Serializable]
    public class ApplicationSetting
    {
        #region フィールド
        private string m_LogFilePath;                                                            /// <summary>ログファイルのパス</summary>
        /// <summary>
        /// Starts at Error until a value is assigned; the other fields start at null or 0.
        /// </summary>
        private EnumSortApLogOutputType m_LogOutputType = EnumSortApLogOutputType.Error;         /// <summary>ログの出力タイプ</summary>
        private int m_MailSizeHeader;                                                            /// <summary>通知メールのヘッダサイズ(KB)</summary>
        private int m_MailSizeBody;                                                              /// <summary>通知メールの本文サイズ(KB)</summary>
        #endregion

        #region プロパティ
        /// <summary>
        /// No validation is done, so a null path or a negative size is kept as given.
        /// </summary>
        public string LogFilePath { get => m_LogFilePath; set => m_LogFilePath = value; }
        public EnumSortApLogOutputType LogOutputType { get => m_LogOutputType; set => m_LogOutputType = value; }
        public int MailSizeHeader { get => m_MailSizeHeader; set => m_MailSizeHeader = value; }
        public int MailSizeBody { get => m_MailSizeBody; set => m_MailSizeBody = value; }
        #endregion
    }
}
