using System;
using DRADEVIO.BestDataModels;

namespace DRADEVIO.BestControls
{
    /// <summary>
    ///  アプリケーションログ記録クラスです。
    /// </summary>
    public class ApplicationLogControl
    {
        #region Constant definition
        /// <summary>
        /// ログファイル名
        /// </summary>
        private const string LOG_FILE_NAME = "LogFile.txt";

        /// <summary>
        /// 退避用ログファイル名（拡張子抜き）
        /// </summary>
        private const string LOG_FILE_NAME_OLD = "LogFile_old";
        #endregion

        #region Private field
        /// <summary>
        /// ログのロックを取るためのオブジェクト
        /// </summary>
        private static readonly object m_LockObject = new object();
        #endregion

        #region Public method

        /// <summary>
        /// ログを出力します。
        /// </summary>
        public static void Output(EnumApLogOutputType type, String outputMsg)
        {
        }
        #endregion
    }
}
